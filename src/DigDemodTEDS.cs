using System.Windows.Forms;

namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// Summary description for DigDemodTEDS.
	/// </summary>
	public class DigDemodTEDS : Agilent.Vsa.Instrument.AnalyzerBase
	{
		/// <summary>
		/// Bare instance with no application attached; every setting object here has this pair of
		/// internal constructors, so scripts cannot create one themselves.
		/// </summary>
		internal DigDemodTEDS() : base()
		{}
    internal DigDemodTEDS(Application oApp) : base(oApp)
		{}
    
    public enum ChannelBandwidthType
    {
      BW25k,
      BW50k,
      BW100k,
      BW150k,
      Default = BW25k
    }

    public enum ModFormatType
    {
      QPSK,
      QAM16,
      QAM64,
      Default = QAM16
    }

    public enum PresetType
    {
      NUB,
      NDB,
      RAB,
      CB,
      Default = NUB
    }
		
    public enum SlotFormatType
    {
      NUB,
      NDB,
      RAB,
      CB,
      Default = NUB
    }

    /// <summary>
    /// Members run from -24 to -1 and from 1 to 24, with no member for zero.
    /// </summary>
    public enum SubChannelType
    {
      /// <summary>
      /// Members after an explicit value count upward, so L23 is -23 and L1 is -1.
      /// </summary>
      L24 = -24,
      L23,
      L22,
      L21,
      L20,
      L19,
      L18,
      L17,
      L16,
      L15,
      L14,
      L13,
      L12,
      L11,
      L10,
      L9,
      L8,
      L7,
      L6,
      L5,
      L4,
      L3,
      L2,
      L1,
      /// <summary>
      /// Resetting to 1 skips zero, so R1 through R24 map to 1 through 24.
      /// </summary>
      R1 = 1,
      R2,
      R3,
      R4,
      R5,
      R6,
      R7,
      R8,
      R9,
      R10,
      R11,
      R12,
      R13,
      R14,
      R15,
      R16,
      R17,
      R18,
      R19,
      R20,
      R21,
      R22,
      R23,
      R24,
      /// <summary>
      /// Default shares the value of L4, which is -4.
      /// </summary>
      Default = L4
    }

    /// <summary>
    /// Gets or sets the acp alpha.
    /// </summary>
    public virtual double AcpAlpha
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets or sets the acp bandwidth.
    /// </summary>
    public virtual double AcpBandwidth
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets or sets the acp offset.
    /// </summary>
    public virtual double AcpOffset
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets or sets the analysis sub chan.
    /// </summary>
    public virtual SubChannelType AnalysisSubChan
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets or sets the channel bandwidth.
    /// </summary>
    public virtual ChannelBandwidthType ChannelBandwidth
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets or sets the channel bandwidth auto flag.
    /// </summary>
    public virtual bool ChannelBandwidthAuto
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets or sets the extend freq lock range flag.
    /// </summary>
    public virtual bool ExtendFreqLockRange
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets or sets the filter alpha.
    /// </summary>
    public virtual double FilterAlpha
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets or sets the include droop flag.
    /// </summary>
    public virtual bool IncludeDroop
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets or sets the include header syms flag.
    /// </summary>
    public virtual bool IncludeHeaderSyms
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets or sets the include sync pilot syms flag.
    /// </summary>
    public virtual bool IncludeSyncPilotSyms
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets or sets the mirror freq flag.
    /// </summary>
    public virtual bool MirrorFreq
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets or sets the modulation type.
    /// </summary>
    public virtual ModFormatType ModulationType
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets or sets the normalize flag.
    /// </summary>
    public virtual bool Normalize
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets or sets the pilot track flag.
    /// </summary>
    public virtual bool PilotTrack
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets or sets the pvt off post.
    /// </summary>
    public virtual double PvtOffPost
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets or sets the pvt off pre.
    /// </summary>
    public virtual double PvtOffPre
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets or sets the search len.
    /// </summary>
    public virtual double SearchLen
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Sets the demodulation parameters to the defaults of the given preset.
    /// </summary>
    public virtual void SetDefault(PresetType std)
    {
      throw new System.NotImplementedException();
    }

    /// <summary>
    /// Gets or sets the slot format.
    /// </summary>
    public virtual SlotFormatType SlotFormat
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets or sets the time scale factor.
    /// </summary>
    public virtual double TimeScaleFactor
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }
  }
}
