using System.Windows.Forms;
using Medium;
using Medium.Display;
using Medium.Pov.Visa;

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
  }
}
