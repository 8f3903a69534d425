using System.Windows.Forms;
using Medium;
using Medium.Display;
using Medium.Pov.Visa;

namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// Summary description for OfdmaDownlinkSubframe.
	/// </summary>
	public class OfdmaDownlinkSubframe : Agilent.Vsa.Instrument.OfdmaSubframe
	{
    /// <summary>
    /// It adds no state of its own; the name and index are kept by OfdmaSubframe.
    /// </summary>
    internal OfdmaDownlinkSubframe() : base()
		{}
    internal OfdmaDownlinkSubframe(Application oApp, string name, short index) : base(oApp, name, index)
		{}
  }
}
