using System.Windows.Forms;
using Medium;
using Medium.Display;
using Medium.Pov.Visa;

namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// Summary description for OfdmaDownlinkBurst.
	/// </summary>
	public class OfdmaDownlinkBurst : Agilent.Vsa.Instrument.OfdmaBurst
	{
    /// <summary>
    /// All location data is handed to OfdmaBurst unchanged.
    /// </summary>
    internal OfdmaDownlinkBurst() : base()
		{}
    internal OfdmaDownlinkBurst(Application oApp, string mfName, int index, string zName, string name) : base(oApp, mfName, index, zName, name)
		{}

    /// <summary>
    /// FCH and DLMAP mark special bursts, which differ from Normal data bursts.
    /// </summary>
    public enum DownlinkBurstType
    {
      Normal,
      FCH,
      DLMAP
    }
  }
}
