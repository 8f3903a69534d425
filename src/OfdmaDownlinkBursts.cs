using System.Windows.Forms;

namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// Summary description for OfdmaDownlinkBursts.
	/// </summary>
	public partial class OfdmaDownlinkBursts : Agilent.Vsa.Instrument.OfdmaBursts
	{
    internal OfdmaDownlinkBursts() : base()
		{}
    internal OfdmaDownlinkBursts(Application oApp, string mfName, int index, string zName) : base(oApp, mfName, index, zName)
		{}
    
    /// <summary>
    /// Each Real override sends the base lookups to the typed downlink members, so every path
    /// returns the same objects.
    /// </summary>
    protected override OfdmaBurst RealOfdmaItem(int index)
    {
      return (OfdmaBurst)Item(index);
    }

    protected override object RealItem(int index)
    {
      return Item(index);
    }

    [System.Runtime.CompilerServices.IndexerName("IndexerName")]
    public new OfdmaDownlinkBurst this[int index]
    {
      get { return (OfdmaDownlinkBurst)Item(index); }
    }

    protected override OfdmaBurst RealItem(string key)
    {
      return Item(key);
    }

    [System.Runtime.CompilerServices.IndexerName("IndexerName")]
    public new OfdmaDownlinkBurst this[string key]
    {
      get { return Item(key); }
    }

    /// <summary>
    /// NewBurst is the inherited virtual, so this reaches the derived collection's override of it.
    /// A collection that overrides neither NewBurst nor RealNewBurst would recurse here without
    /// end.
    /// </summary>
    protected override OfdmaBurst RealNewBurst()
    {
      return NewBurst();
    }

    /// <summary>
    /// The same rule applies to the overload that takes a name.
    /// </summary>
    protected override OfdmaBurst RealNewBurst(string name)
    {
      return NewBurst(name);
    }

    /// <summary>
    /// Returns the burst with the given name.
    /// </summary>
    public virtual OfdmaDownlinkBurst Item(string name)
    {
      throw new System.NotImplementedException();
    }

    /// <summary>
    /// Removes the burst at the given index.
    /// </summary>
    public virtual void Remove(int index)
    {
      throw new System.NotImplementedException();
    }

    /// <summary>
    /// Removes all bursts.
    /// </summary>
    public virtual void RemoveAll()
    {
      throw new System.NotImplementedException();
    }
  }
}
