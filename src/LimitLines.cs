using System.Windows.Forms;
using Medium;
using Medium.Display;
using Medium.Pov.Visa;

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
      get { return Item(index); }
    }

    [System.Runtime.CompilerServices.IndexerName("IndexerName")]
    public new LimitLine this[string key]
    {
      get { return Item(key); }
    }
  }
}
