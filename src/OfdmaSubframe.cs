/*
 * Base subframe that stores the name and short index it is built with; OfdmaDownlinkSubframe
 * passes both through its constructor.
 */
using System.Windows.Forms;

namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// Summary description for OfdmaSubframe.
	/// </summary>
	public class OfdmaSubframe : Agilent.Vsa.Instrument.AnalyzerBase
	{
    protected string _name = "";
    protected short _index = -1;
    internal OfdmaSubframe() : base()
		{}
    internal OfdmaSubframe(Application oApp, string name, short index) : base(oApp)
		{
		  _name = name;
		  _index = index;
		}
  }
}
