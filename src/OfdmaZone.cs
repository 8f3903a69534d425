using System.Windows.Forms;

namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// Summary description for OfdmaZone.
	/// </summary>
	public partial class OfdmaZone : Agilent.Vsa.Instrument.AnalyzerBase
	{
    /// <summary>
    /// The owning frame name and index, with the zone name, place this zone.
    /// </summary>
    protected string _mfName = "";
    protected int _index = -1;
    protected string _name = "";
		
    internal OfdmaZone() : base()
		{}
    internal OfdmaZone(Application oApp, string mfName, int index, string name) : base(oApp)
		{
		  _mfName = mfName;
		  _index = index;
		  _name = name;
		}

    /// <summary>
    /// Each member name encodes its AMC setting, as the enum names show.
    /// </summary>
    public enum ZoneAMCType
    {
      AMC2_3,
      AMC1_6,
      AMC4_2
    }

    public enum WrapAMCType
    {
      Subchannel,
      Symbol
    }

    // ---------------------- Properties ----------------------------------
    public virtual OfdmaBursts Bursts
    {
      get {return RealBursts;}
    }

    /// <summary>
    /// Gets the burst collection behind Bursts; derived zones override it to supply their own
    /// collection type.
    /// </summary>
    protected virtual OfdmaBursts RealBursts
    {
      get { throw new System.NotImplementedException(); }
    }
  }
}
