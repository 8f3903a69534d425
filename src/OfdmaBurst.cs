/*
 * Keeps the four identifying values a burst is built with; derived bursts such as
 * OfdmaDownlinkBurst pass them through and use BurstAllocType.
 */
using System.Windows.Forms;

namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// Summary description for OfdmaBurst.
	/// </summary>
	public class OfdmaBurst : Agilent.Vsa.Instrument.AnalyzerBase
	{
    protected string _mfName = "";
    /// <summary>
    /// Stays -1, and the strings stay empty, under the parameterless constructor.
    /// </summary>
    protected int _index = -1;
    protected string _zName = "";
    protected string _name = "";
		
    internal OfdmaBurst() : base()
		{}
    internal OfdmaBurst(Application oApp, string mfName, int index, string zName, string name) : base(oApp)
		{
		  _mfName = mfName;
		  _index = index;
		  _zName = zName;
		  _name = name;
		}

    public enum BurstAllocType
    {
      Rect,
      Wrap
    }
  }
}
