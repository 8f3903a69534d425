using System.Windows.Forms;

namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// Summary description for OfdmaZones.
	/// </summary>
	public partial class OfdmaZones : Agilent.Vsa.Instrument.AnalyzerBaseCollection
	{
    /// <summary>
    /// Name and index of the owner, kept so each zone created here can be tied to it.
    /// </summary>
    protected string _name = "";
    protected int _index = -1;
    internal OfdmaZones() : base()
		{}
    internal OfdmaZones(Application oApp, string name, int index) : base(oApp)
		{
		  _name = name;
		  _index = index;
		}
    
    [System.Runtime.CompilerServices.IndexerName("IndexerName")]
    public new OfdmaZone this[int index]
    {
      // Returns null, not an exception, when the item is not an OfdmaZone.
      get {return RealItem(index) as OfdmaZone;}
    }

    [System.Runtime.CompilerServices.IndexerName("IndexerName")]
    public new OfdmaZone this[string key]
    {
      get { return RealItem(key); }
    }

    /// <summary>
    /// A derived collection chooses the concrete zone type through RealNewZone.
    /// </summary>
    public virtual OfdmaZone NewZone()
    {
      return RealNewZone();
    }

    public virtual OfdmaZone NewZone(string name)
    {
      return RealNewZone(name);
    }

    /// <summary>
    /// Returns the zone with the given name; derived collections override it to supply their own
    /// zone type.
    /// </summary>
    protected virtual OfdmaZone RealItem(string name)
    {
      throw new System.NotImplementedException();
    }

    /// <summary>
    /// Creates a zone for NewZone(); derived collections override it to supply their own zone type.
    /// </summary>
    protected virtual OfdmaZone RealNewZone()
    {
      throw new System.NotImplementedException();
    }

    /// <summary>
    /// Creates a named zone for NewZone(string); derived collections override it to supply their
    /// own zone type.
    /// </summary>
    protected virtual OfdmaZone RealNewZone(string name)
    {
      throw new System.NotImplementedException();
    }

    /// <summary>
    /// Returns the zone at the given index; derived collections override it to supply their own
    /// zone type.
    /// </summary>
    protected virtual OfdmaZone RealOfdmaItem(int index)
    {
      throw new System.NotImplementedException();
    }
  }
}
