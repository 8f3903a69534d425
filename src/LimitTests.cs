using System.Windows.Forms;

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
      get { return (LimitTest)Item(index); }
    }

    /// <summary>
    /// Lookup by test name, matching the name a LimitTest is built with.
    /// </summary>
    [System.Runtime.CompilerServices.IndexerName("IndexerName")]
    public new LimitTest this[string key]
    {
      get { return Item(key); }
    }

    /// <summary>
    /// Returns the limit test with the given name.
    /// </summary>
    public virtual LimitTest Item(string name)
    {
      throw new System.NotImplementedException();
    }

    /// <summary>
    /// Creates a new limit test and returns it.
    /// </summary>
    public virtual LimitTest NewLimitTest()
    {
      throw new System.NotImplementedException();
    }

    /// <summary>
    /// Creates a new limit test with the given name and returns it.
    /// </summary>
    public virtual LimitTest NewLimitTest(string name)
    {
      throw new System.NotImplementedException();
    }

    /// <summary>
    /// Removes all limit tests.
    /// </summary>
    public virtual void RemoveAll()
    {
      throw new System.NotImplementedException();
    }
  }
}
