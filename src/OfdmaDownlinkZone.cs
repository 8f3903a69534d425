using System.Windows.Forms;
using Medium;
using Medium.Display;
using Medium.Pov.Visa;

namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// Summary description for OfdmaDownlinkZone.
	/// </summary>
	public partial class OfdmaDownlinkZone : Agilent.Vsa.Instrument.OfdmaZone
	{
    /// <summary>
    /// The frame name, index and zone name all pass unchanged to OfdmaZone.
    /// </summary>
    internal OfdmaDownlinkZone() : base()
		{}
    internal OfdmaDownlinkZone(Application oApp, string mfName, int index, string name) : base(oApp, mfName, index, name)
		{}
    public enum DownlinkZoneType
    {
      PUSC,
      AMC,
      FUSC,
      OFUSC
    }
    
    /// <summary>
    /// None means no space-time coding antenna setting.
    /// </summary>
    public enum StcAntType
    {
      None,
      Type2,
      Type3,
      Type4
    }
    
    public enum StcMatrixType
    {
      A,
      B,
      C
    }

    // ---------------------- Properties ----------------------------------
    protected override OfdmaBursts RealBursts
    {
      get {return Bursts;}
    }
  }
}
