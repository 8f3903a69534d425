using System.Windows.Forms;
using Medium;
using Medium.Display;
using Medium.Pov.Visa;

namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// Summary description for InpDigChannel.
	/// </summary>
	public class InpDigChannel : Agilent.Vsa.Instrument.AnalyzerBase
	{
    /// <summary>
    /// Stays -1 unless the indexed constructor sets it.
    /// </summary>
    protected short _index = -1;
		internal InpDigChannel() : base()
		{}
    internal InpDigChannel(Application oApp, int index) : base(oApp)
		{
		  // Narrowed to short, so an index outside the short range wraps instead of being
		  // rejected.
		  _index = (short) index;
		}

    /// <summary>
    /// Each interleaved pair lists the order of its two parts, so IQInterleave and QIInterleave
    /// differ only in which part comes first.
    /// </summary>
    public enum DataPartType
    {
      Real,
      IQ,
      IQInterleave,
      QIInterleave,
      Phase,
      MagPhase,
      MagPhaseInterleave,
      PhaseMagInterleave
    }

    public enum DataSignType
    {
      TwosComplement,
      OffsetBinary
    }
  }
}
