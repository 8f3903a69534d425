namespace Agilent.Vsa.Instrument
{
using System;

using Agilent.Vsa.AgtVsaVector;

/// <summary>
/// Safe implementation of DigDemodCdma2000
/// </summary>
internal class DigDemodCdma2000Safe : DigDemodCdma2000
{
	#region safe method overrides

	/// <summary>
	/// Every member of this class returns a constant and its setter does nothing, so a write is
	/// never visible on a later read.
	/// </summary>
	internal DigDemodCdma2000Safe(Application oApp) : base(oApp) { }

	/// <summary>public double ActiveChannelThreshold { get; set; }</summary>
	public override double ActiveChannelThreshold
	{
		// Fixed at -30 while ActiveChannelThresholdAuto reports true; both ignore writes, so
		// turning auto off here leaves the threshold unchanged.
		get { return -30; }
		set { }
	}

	/// <summary>public bool ActiveChannelThresholdAuto { get; set; }</summary>
	public override bool ActiveChannelThresholdAuto
	{
		get { return true; }
		set { }
	}

	/// <summary>public int BaseCodeLength { get; set; }</summary>
	public override int BaseCodeLength
	{
		get { return 0; }
		set { }
	}

	/// <summary>public double CDLSymbolRate { get; set; }</summary>
	public override double CDLSymbolRate
	{
		get { return 0; }
		set { }
	}

	/// <summary>public int CDLWalshCodeLength { get; set; }</summary>
	public override int CDLWalshCodeLength
	{
		get { return 0; }
		set { }
	}

	/// <summary>public ChanModSchemeType ChanModScheme { get; set; }</summary>
	public override ChanModSchemeType ChanModScheme
	{
		// Reports QAM16 while ChanModSchemeAuto reads true; neither changes when written.
		get { return ChanModSchemeType.QAM16; }
		set { }
	}

	/// <summary>public bool ChanModSchemeAuto { get; set; }</summary>
	public override bool ChanModSchemeAuto
	{
		get { return true; }
		set { }
	}

	/// <summary>public double ChipRate { get; set; }</summary>
	public override double ChipRate
	{
		// Zero, so any period derived by dividing by this rate would be infinite or fail; callers
		// must guard for it.
		get { return 0; }
		set { }
	}

	/// <summary>public bool DefinedCodeChannelsEnable { get; set; }</summary>
	public override bool DefinedCodeChannelsEnable
	{
		get { return true; }
		set { }
	}

	/// <summary>public DirectionType Direction { get; set; }</summary>
	public override DirectionType Direction
	{
		// Fwd is the zero member, the same as default(DirectionType).
		get { return DirectionType.Fwd; }
		set { }
	}

	/// <summary>public bool Enable1xEVDV { get; set; }</summary>
	public override bool Enable1xEVDV
	{
		get { return false; }
		set { }
	}

	/// <summary>public bool GatedActiveChanDetect { get; set; }</summary>
	public override bool GatedActiveChanDetect
	{
		get { return false; }
		set { }
	}

	/// <summary>public bool GatedModulationDetect { get; set; }</summary>
	public override bool GatedModulationDetect
	{
		get { return false; }
		set { }
	}

	/// <summary>public bool IncludeIQOffset { get; set; }</summary>
	public override bool IncludeIQOffset
	{
		get { return true; }
		set { }
	}

	/// <summary>public IQBranchType IQBranch { get; set; }</summary>
	public override IQBranchType IQBranch
	{
		get { return IQBranchType.I; }
		set { }
	}

	/// <summary>public string LongCode { get; set; }</summary>
	public override string LongCode
	{
		// Always an empty string, never null, so callers can take its length or compare it without
		// a null check.
		get { return ""; }
		set { }
	}

	/// <summary>public int MeasInterval { get; set; }</summary>
	public override int MeasInterval
	{
		get { return 0; }
		set { }
	}

	/// <summary>public int MeasOffset { get; set; }</summary>
	public override int MeasOffset
	{
		get { return 0; }
		set { }
	}

	/// <summary>public bool MirrorFreq { get; set; }</summary>
	public override bool MirrorFreq
	{
		get { return false; }
		set { }
	}

	/// <summary>public ChanModSchemeType ModSchemeFPDCH0 { get; set; }</summary>
	public override ChanModSchemeType ModSchemeFPDCH0
	{
		// QAM16 is the largest value of ChanModSchemeType (2), the same default as ChanModScheme.
		get { return ChanModSchemeType.QAM16; }
		set { }
	}

	/// <summary>public ChanModSchemeType ModSchemeFPDCH1 { get; set; }</summary>
	public override ChanModSchemeType ModSchemeFPDCH1
	{
		get { return ChanModSchemeType.QAM16; }
		set { }
	}

	/// <summary>public bool MultiCarrierFilter { get; set; }</summary>
	public override bool MultiCarrierFilter
	{
		get { return false; }
		set { }
	}

	/// <summary>public bool Normalize { get; set; }</summary>
	public override bool Normalize
	{
		get { return false; }
		set { }
	}

	/// <summary>public int NumberFPDCH0 { get; set; }</summary>
	public override int NumberFPDCH0
	{
		get { return 0; }
		set { }
	}

	/// <summary>public int NumberFPDCH1 { get; set; }</summary>
	public override int NumberFPDCH1
	{
		get { return 0; }
		set { }
	}

	/// <summary>public int PNOffset { get; set; }</summary>
	public override int PNOffset
	{
		get { return 0; }
		set { }
	}

	/// <summary>public int ResultLen { get; set; }</summary>
	public override int ResultLen
	{
		// Zero here is a fixed placeholder; callers that divide by or allocate from this length
		// must allow for zero.
		get { return 0; }
		set { }
	}

	/// <summary>void SetDefault(DirectionType direction);</summary>
	public override void SetDefault(DirectionType direction)
	{ }

	/// <summary>public double SymbolRate { get; set; }</summary>
	public override double SymbolRate
	{
		// Zero, so any period derived by dividing by this rate would be infinite or fail; callers
		// must guard for it.
		get { return 0; }
		set { }
	}

	/// <summary>public int WalshCodeColIndex { get; set; }</summary>
	public override int WalshCodeColIndex
	{
		get { return 0; }
		set { }
	}

	/// <summary>public int WalshCodeLength { get; set; }</summary>
	public override int WalshCodeLength
	{
		get { return 0; }
		set { }
	}

	/// <summary>public string WalshCodeMask { get; set; }</summary>
	public override string WalshCodeMask
	{
		// Returns "1", not an empty string, while WalshCodeMaskEnable reads false; callers that
		// parse the mask get a non-empty value.
		get { return "1"; }
		set { }
	}

	/// <summary>public bool WalshCodeMaskEnable { get; set; }</summary>
	public override bool WalshCodeMaskEnable
	{
		get { return false; }
		set { }
	}

	/// <summary>public int WalshCodeNumber { get; set; }</summary>
	public override int WalshCodeNumber
	{
		get { return 0; }
		set { }
	}

	/// <summary>public int WalshCodeQOF { get; set; }</summary>
	public override int WalshCodeQOF
	{
		get { return 0; }
		set { }
	}

	#endregion

} // End of class DigDemodCdma2000Safe

/// <summary>
/// Represents a digital demodulation measurement for cdma2000 signals.
/// </summary>
public class DigDemodCdma2000 : AnalyzerBase
{
	#region enums

	/// <summary>ChanModSchemeType</summary>
	public enum ChanModSchemeType
	{
		/// <summary>QPSK</summary>
		QPSK = 0,
		/// <summary>PSK8</summary>
		PSK8 = 1,
		/// <summary>QAM16</summary>
		QAM16 = 2
	}

	/// <summary>DirectionType</summary>
	public enum DirectionType
	{
		/// <summary>Fwd</summary>
		Fwd = 0,
		/// <summary>Rev</summary>
		Rev = 1
	}

	/// <summary>IQBranchType</summary>
	public enum IQBranchType
	{
		/// <summary>I</summary>
		I = 0,
		/// <summary>Q</summary>
		Q = 1
	}

	#endregion enums

	/// <summary>
	/// Every member of this base throws NotImplementedException, so a subclass has to override each
	/// member a caller touches or the call fails at run time.
	/// </summary>
	internal DigDemodCdma2000() { }
	internal DigDemodCdma2000(Application oApp) : base(oApp) { }
	/// <summary>ActiveChannelThreshold</summary>
	virtual public double ActiveChannelThreshold
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>ActiveChannelThresholdAuto</summary>
	virtual public bool ActiveChannelThresholdAuto
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>BaseCodeLength</summary>
	virtual public int BaseCodeLength
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>CDLSymbolRate</summary>
	virtual public double CDLSymbolRate
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>CDLWalshCodeLength</summary>
	virtual public int CDLWalshCodeLength
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>ChanModScheme</summary>
	virtual public ChanModSchemeType ChanModScheme
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>ChanModSchemeAuto</summary>
	virtual public bool ChanModSchemeAuto
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>ChipRate</summary>
	virtual public double ChipRate
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>DefinedCodeChannelsEnable</summary>
	virtual public bool DefinedCodeChannelsEnable
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>Direction</summary>
	virtual public DirectionType Direction
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>Enable1xEVDV</summary>
	virtual public bool Enable1xEVDV
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>GatedActiveChanDetect</summary>
	virtual public bool GatedActiveChanDetect
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>GatedModulationDetect</summary>
	virtual public bool GatedModulationDetect
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>IncludeIQOffset</summary>
	virtual public bool IncludeIQOffset
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>IQBranch</summary>
	virtual public IQBranchType IQBranch
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>LongCode</summary>
	virtual public string LongCode
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>MeasInterval</summary>
	virtual public int MeasInterval
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>MeasOffset</summary>
	virtual public int MeasOffset
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>MirrorFreq</summary>
	virtual public bool MirrorFreq
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>ModSchemeFPDCH0</summary>
	virtual public ChanModSchemeType ModSchemeFPDCH0
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>ModSchemeFPDCH1</summary>
	virtual public ChanModSchemeType ModSchemeFPDCH1
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>MultiCarrierFilter</summary>
	virtual public bool MultiCarrierFilter
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>Normalize</summary>
	virtual public bool Normalize
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>NumberFPDCH0</summary>
	virtual public int NumberFPDCH0
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>NumberFPDCH1</summary>
	virtual public int NumberFPDCH1
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>PNOffset</summary>
	virtual public int PNOffset
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>ResultLen</summary>
	virtual public int ResultLen
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>SetDefault</summary>
	virtual public void SetDefault(DirectionType direction)
	{ throw new System.NotImplementedException(); }

	/// <summary>SymbolRate</summary>
	virtual public double SymbolRate
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>WalshCodeColIndex</summary>
	virtual public int WalshCodeColIndex
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>WalshCodeLength</summary>
	virtual public int WalshCodeLength
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>WalshCodeMask</summary>
	virtual public string WalshCodeMask
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>WalshCodeMaskEnable</summary>
	virtual public bool WalshCodeMaskEnable
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>WalshCodeNumber</summary>
	virtual public int WalshCodeNumber
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>WalshCodeQOF</summary>
	virtual public int WalshCodeQOF
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

} // End of class DigDemodCdma2000

} // namespace Agilent.Vsa.Instrument
