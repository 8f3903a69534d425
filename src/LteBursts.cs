using System.Windows.Forms;

namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// Summary description for LteBursts.
	/// </summary>
	public partial class LteBursts : Agilent.Vsa.Instrument.AnalyzerBaseCollection
	{
    /// <summary>
    /// Only an integer indexer is shown; bursts are looked up by position.
    /// </summary>
    internal LteBursts() : base()
		{}
    internal LteBursts(Application oApp) : base(oApp)
		{}

    /// <summary>
    /// The override lets the base collection return the typed LteBurst.
    /// </summary>
    protected override object RealItem(int index)
    {
      return Item(index);
    }

    [System.Runtime.CompilerServices.IndexerName("IndexerName")]
    public new LteBurst this[int index]
    {
      get { return (LteBurst)Item(index); }
    }

    /// <summary>
    /// Adds a new burst and returns it.
    /// </summary>
    public virtual LteBurst NewBurst()
    {
      throw new System.NotImplementedException();
    }

    /// <summary>
    /// Removes the burst at the given index.
    /// </summary>
    public virtual void Remove(int inx)
    {
      throw new System.NotImplementedException();
    }

    /// <summary>
    /// Removes all bursts.
    /// </summary>
    public virtual void RemoveAll()
    {
      throw new System.NotImplementedException();
    }
  }
}
