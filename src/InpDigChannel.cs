using System.Windows.Forms;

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

    /// <summary>
    /// Gets or sets the center.
    /// </summary>
    public virtual double Center
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets the data bus of the given part.
    /// </summary>
    public virtual string DataBus(int iPart)
    {
      throw new System.NotImplementedException();
    }

    /// <summary>
    /// Sets the data bus of the given part and returns the value it replaces.
    /// </summary>
    public virtual string DataBus(int iPart, string newVal)
    {
      throw new System.NotImplementedException();
    }

    /// <summary>
    /// Gets the data bus names of the given module.
    /// </summary>
    public virtual string[] DataBusNamesModule(string sModule)
    {
      throw new System.NotImplementedException();
    }

    /// <summary>
    /// Gets or sets the data module.
    /// </summary>
    public virtual string DataModule
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets the names of the available data modules.
    /// </summary>
    public virtual string[] DataModuleNames
    {
      get { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets or sets the data part.
    /// </summary>
    public virtual DataPartType DataPart
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets the data scale of the given part.
    /// </summary>
    public virtual double DataScale(int iPart)
    {
      throw new System.NotImplementedException();
    }

    /// <summary>
    /// Sets the data scale of the given part and returns the value it replaces.
    /// </summary>
    public virtual double DataScale(int iPart, double newVal)
    {
      throw new System.NotImplementedException();
    }

    /// <summary>
    /// Gets or sets the data sign.
    /// </summary>
    public virtual DataSignType DataSign
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets whether the digital input is enabled.
    /// </summary>
    public virtual bool Enabled
    {
      get { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets or sets the sample rate.
    /// </summary>
    public virtual double SampleRate
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }
  }
}
