using System.Windows.Forms;
using Medium;
using Medium.Display;
using Medium.Pov.Visa;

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
      get { return Item(index); }
    }
  }
}
