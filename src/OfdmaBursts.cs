using System.Windows.Forms;

namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// Summary description for OfdmaBursts.
	/// </summary>
	public partial class OfdmaBursts : Agilent.Vsa.Instrument.AnalyzerBaseCollection
	{
    /// <summary>
    /// These values are kept so each burst created here can be tied to the same frame and zone.
    /// </summary>
    protected string _mfName = "";
    protected int _index = -1;
    protected string _zName = "";
    internal OfdmaBursts() : base()
		{}
    internal OfdmaBursts(Application oApp, string mfName, int index, string zName) : base(oApp)
		{
		  _mfName = mfName;
		  _index = index;
		  _zName = zName;
		}
    
    /// <summary>
    /// Returns null, not an exception, when the item is not an OfdmaBurst.
    /// </summary>
    [System.Runtime.CompilerServices.IndexerName("IndexerName")]
    public new OfdmaBurst this[int index]
    {
      get {return RealItem(index) as OfdmaBurst;}
    }

    [System.Runtime.CompilerServices.IndexerName("IndexerName")]
    public new OfdmaBurst this[string key]
    {
      // Relies on the derived RealItem(string) to return the burst type.
      get { return RealItem(key); }
    }

    /// <summary>
    /// Creation is handed to RealNewBurst, so a derived collection decides which concrete burst
    /// type is made.
    /// </summary>
    public virtual OfdmaBurst NewBurst()
    {
      return RealNewBurst();
    }

    public virtual OfdmaBurst NewBurst(string name)
    {
      return RealNewBurst(name);
    }

    /// <summary>
    /// Returns the burst with the given name; derived collections override it to supply their own
    /// burst type.
    /// </summary>
    protected virtual OfdmaBurst RealItem(string key)
    {
      throw new System.NotImplementedException();
    }

    /// <summary>
    /// Creates a burst for NewBurst(); derived collections override it to supply their own burst
    /// type.
    /// </summary>
    protected virtual OfdmaBurst RealNewBurst()
    {
      throw new System.NotImplementedException();
    }

    /// <summary>
    /// Creates a named burst for NewBurst(string); derived collections override it to supply their
    /// own burst type.
    /// </summary>
    protected virtual OfdmaBurst RealNewBurst(string name)
    {
      throw new System.NotImplementedException();
    }

    /// <summary>
    /// Returns the burst at the given index; derived collections override it to supply their own
    /// burst type.
    /// </summary>
    protected virtual OfdmaBurst RealOfdmaItem(int index)
    {
      throw new System.NotImplementedException();
    }
  }
}
