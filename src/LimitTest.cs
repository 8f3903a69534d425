using System.Windows.Forms;
using Medium;
using Medium.Display;
using Medium.Pov.Visa;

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
  }
}
