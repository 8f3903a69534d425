using System.Windows.Forms;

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

    /// <summary>
    /// Gets or sets the name.
    /// </summary>
    public virtual string Name
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets the downlink zones of the subframe.
    /// </summary>
    public virtual OfdmaDownlinkZones Zones
    {
      get { throw new System.NotImplementedException(); }
    }
  }
}
