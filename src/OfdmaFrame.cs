using System.Windows.Forms;

namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// Summary description for OfdmaFrame.
	/// </summary>
	public class OfdmaFrame : Agilent.Vsa.Instrument.AnalyzerBase
	{
    /// <summary>
    /// The name and index stay "" and -1 until the full constructor is used.
    /// </summary>
    protected string _name = "";
    protected short _index = -1;
    
    internal OfdmaFrame() : base()
		{}
    /// <summary>
    /// The index is a short here, while zones use an int index.
    /// </summary>
    internal OfdmaFrame(Application oApp, string name, short index) : base(oApp)
		{
		  _name = name;
      _index = index;
		}

    /// <summary>
    /// Gets the downlink subframe of the frame.
    /// </summary>
    public virtual OfdmaDownlinkSubframe DownlinkSubframe
    {
      get { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets the index.
    /// </summary>
    public virtual int Index
    {
      get { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets the uplink subframe of the frame.
    /// </summary>
    public virtual OfdmaUplinkSubframe UplinkSubframe
    {
      get { throw new System.NotImplementedException(); }
    }
  }
}
