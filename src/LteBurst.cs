using System.Windows.Forms;
using Medium;
using Medium.Display;
using Medium.Pov.Visa;

namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// Summary description for LteBurst.
	/// </summary>
	public class LteBurst : Agilent.Vsa.Instrument.AnalyzerBase
	{
    /// <summary>
    /// Position of this burst within its collection; it stays -1 on an unattached instance.
    /// </summary>
    protected int _index = -1;
		
    internal LteBurst() : base()
		{}
    internal LteBurst(Application oApp, int index) : base(oApp)
		{
		  _index = index;
		}

    /// <summary>
    /// Numbering starts at 1, so the default value 0 names no format.
    /// </summary>
    public enum ModFmtType
    {
      QPSK = 1,
      QAM16 = 2,
      QAM64 = 3
    }
  }
}
