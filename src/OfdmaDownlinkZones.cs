using System.Windows.Forms;

namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// Summary description for OfdmaDownlinkZones.
	/// </summary>
	public partial class OfdmaDownlinkZones : Agilent.Vsa.Instrument.OfdmaZones
	{
    internal OfdmaDownlinkZones() : base()
		{}
    internal OfdmaDownlinkZones(Application oApp, string name, int index) : base(oApp, name, index)
		{}
    
    /// <summary>
    /// These overrides send every base lookup and creation call to the typed downlink members.
    /// </summary>
    protected override OfdmaZone RealOfdmaItem(int index)
    {
      return (OfdmaZone)Item(index);
    }

    protected override object RealItem(int index)
    {
      return Item(index);
    }

    [System.Runtime.CompilerServices.IndexerName("IndexerName")]
    public new OfdmaDownlinkZone this[int index]
    {
      get { return (OfdmaDownlinkZone)Item(index); }
    }

    protected override OfdmaZone RealItem(string name)
    {
      return Item(name);
    }

    [System.Runtime.CompilerServices.IndexerName("IndexerName")]
    public new OfdmaDownlinkZone this[string key]
    {
      get { return Item(key); }
    }

    /// <summary>
    /// NewZone is the inherited virtual, so this reaches the derived collection's override of it.
    /// A collection that overrides neither NewZone nor RealNewZone would loop here without end.
    /// </summary>
    protected override OfdmaZone RealNewZone()
    {
      return NewZone();
    }

    /// <summary>
    /// The same rule applies to the overload that takes a name.
    /// </summary>
    protected override OfdmaZone RealNewZone(string name)
    {
      return NewZone(name);
    }

    /// <summary>
    /// Returns the zone with the given name.
    /// </summary>
    public virtual OfdmaDownlinkZone Item(string name)
    {
      throw new System.NotImplementedException();
    }

    /// <summary>
    /// Removes the zone at the given index.
    /// </summary>
    public virtual void Remove(int index)
    {
      throw new System.NotImplementedException();
    }

    /// <summary>
    /// Removes all zones.
    /// </summary>
    public virtual void RemoveAll()
    {
      throw new System.NotImplementedException();
    }
  }
}
