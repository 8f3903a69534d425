using System.Windows.Forms;
using Medium;
using Medium.Display;
using Medium.Pov.Visa;

namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// Summary description for LimitTests.
	/// </summary>
	public partial class LimitTests : Agilent.Vsa.Instrument.AnalyzerBaseCollection
	{
    /// <summary>
    /// The collection is made only by the owning application object.
    /// </summary>
    internal LimitTests() : base()
		{}
    internal LimitTests(Application oApp) : base(oApp)
		{}
    
    /// <summary>
    /// Untyped access goes through the same Item lookup as the typed indexers.
    /// </summary>
    protected override object RealItem(int index)
    {
      return Item(index);
    }

    [System.Runtime.CompilerServices.IndexerName("IndexerName")]
    public new LimitTest this[int index]
    {
      get { return Item(index); }
    }

    /// <summary>
    /// Lookup by test name, matching the name a LimitTest is built with.
    /// </summary>
    [System.Runtime.CompilerServices.IndexerName("IndexerName")]
    public new LimitTest this[string key]
    {
      get { return Item(key); }
    }
  }
}
