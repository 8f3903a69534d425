using System.Windows.Forms;

namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// Summary description for LimitLines.
	/// </summary>
	public partial class LimitLines : Agilent.Vsa.Instrument.AnalyzerBaseCollection
	{
    /// <summary>
    /// Name of the owning limit test; it stays empty when the collection is made without one.
    /// </summary>
    protected string _testName = "";

    internal LimitLines() : base()
		{}
    internal LimitLines(Application oApp, string name) : base(oApp)
		{
		  _testName = name;
		}

    /// <summary>
    /// Hands the typed item to the untyped base accessor, so base-class enumeration sees the same
    /// objects as the indexers.
    /// </summary>
    protected override object RealItem(int index)
    {
      return Item(index);
    }

    /// <summary>
    /// Every typed indexer in these collections shares this indexer name, which keeps the member
    /// name the same across classes.
    /// </summary>
    [System.Runtime.CompilerServices.IndexerName("IndexerName")]
    public new LimitLine this[int index]
    {
      get { return (LimitLine)Item(index); }
    }

    [System.Runtime.CompilerServices.IndexerName("IndexerName")]
    public new LimitLine this[string key]
    {
      get { return Item(key); }
    }

    /// <summary>
    /// Returns the limit line with the given name.
    /// </summary>
    public virtual LimitLine Item(string name)
    {
      throw new System.NotImplementedException();
    }

    /// <summary>
    /// Moves the limit line at one index to another index.
    /// </summary>
    public virtual void MoveTo(int inxFrom, int inxTo)
    {
      throw new System.NotImplementedException();
    }

    /// <summary>
    /// Creates a new limit line and returns it.
    /// </summary>
    public virtual LimitLine NewLimitLine()
    {
      throw new System.NotImplementedException();
    }

    /// <summary>
    /// Creates a new limit line with the given name and returns it.
    /// </summary>
    public virtual LimitLine NewLimitLine(string name)
    {
      throw new System.NotImplementedException();
    }

    /// <summary>
    /// Removes the limit line at the given index.
    /// </summary>
    public virtual void Remove(int inx)
    {
      throw new System.NotImplementedException();
    }

    /// <summary>
    /// Removes all limit lines.
    /// </summary>
    public virtual void RemoveAll()
    {
      throw new System.NotImplementedException();
    }
  }
}
