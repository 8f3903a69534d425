using System.Windows.Forms;

namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// Summary description for LimitTest.
	/// </summary>
	public class LimitTest : Agilent.Vsa.Instrument.AnalyzerBase
	{
    /// <summary>
    /// Key under which this test is stored in its collection; it stays empty by default.
    /// </summary>
    protected string _name = "";
    internal LimitTest() : base()
		{}
    internal LimitTest(Application oApp, string name) : base(oApp)
		{
		  _name = name;
		}

    /// <summary>
    /// Gets or sets whether it is shared.
    /// </summary>
    public virtual bool IsShared
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets the limit lines of the test.
    /// </summary>
    public virtual LimitLines LimitLines
    {
      get { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets or sets the name.
    /// </summary>
    public virtual string Name
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Removes this limit test.
    /// </summary>
    public virtual void Remove()
    {
      throw new System.NotImplementedException();
    }

    /// <summary>
    /// Saves this limit test.
    /// </summary>
    public virtual void Save()
    {
      throw new System.NotImplementedException();
    }
  }
}
