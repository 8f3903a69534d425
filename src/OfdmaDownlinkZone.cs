using System.Windows.Forms;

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

    /// <summary>
    /// Gets or sets whether it is active.
    /// </summary>
    public virtual bool Active
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets or sets the AMC type.
    /// </summary>
    public virtual ZoneAMCType AMCType
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets the downlink bursts of the zone.
    /// </summary>
    public new virtual OfdmaDownlinkBursts Bursts
    {
      get { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets or sets the dedicated pilots flag.
    /// </summary>
    public virtual bool DedicatedPilots
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets or sets the ID cell coupled flag.
    /// </summary>
    public virtual bool IDCellCoupled
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets the index.
    /// </summary>
    public virtual int Index
    {
      get { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets or sets the length.
    /// </summary>
    public virtual int Length
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets or sets the locked flag.
    /// </summary>
    public virtual bool Locked
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets or sets the matrix type.
    /// </summary>
    public virtual StcMatrixType MatrixType
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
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
    /// Gets or sets the offset.
    /// </summary>
    public virtual int Offset
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets or sets the perm base.
    /// </summary>
    public virtual int PermBase
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets or sets the prbs ID.
    /// </summary>
    public virtual int PrbsID
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets or sets the stc type.
    /// </summary>
    public virtual StcAntType StcType
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets or sets the use all subchan flag.
    /// </summary>
    public virtual bool UseAllSubchan
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets or sets the wrap type.
    /// </summary>
    public virtual WrapAMCType WrapType
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets or sets the zone type.
    /// </summary>
    public virtual DownlinkZoneType ZoneType
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }
  }
}
