namespace Agilent.Vsa.Instrument
{
using System;

using Agilent.Vsa.AgtVsaVector;

/// <summary>
/// SFCG class DigDemodOFDM
/// </summary>
internal class DigDemodOFDMSafe : DigDemodOFDM
{
	#region safe method overrides

	/// <summary>
	/// Every member of this class returns a constant and its setter does nothing, so a write is
	/// never visible on a later read.
	/// </summary>
	internal DigDemodOFDMSafe(Application oApp) : base(oApp) { }

	/// <summary>public EqTrainingType EqualizerTraining { get; set; }</summary>
	public override EqTrainingType EqualizerTraining
	{
		// The enum type here is DigDemodOFDM.EqTrainingType, distinct from the 802.16 class's type
		// of the same name; the two are not interchangeable without a cast.
		get { return EqTrainingType.ChanEst; }
		set { }
	}

	/// <summary>public double GuardInterval { get; set; }</summary>
	public override double GuardInterval
	{
		get { return 0; }
		set { }
	}

	/// <summary>public int MaxResultLen { get; set; }</summary>
	public override int MaxResultLen
	{
		get { return 0; }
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

	/// <summary>public bool Normalize { get; set; }</summary>
	public override bool Normalize
	{
		get { return false; }
		set { }
	}

	/// <summary>public bool PilotTrackAmpl { get; set; }</summary>
	public override bool PilotTrackAmpl
	{
		get { return false; }
		set { }
	}

	/// <summary>public bool PilotTrackPhase { get; set; }</summary>
	public override bool PilotTrackPhase
	{
		get { return false; }
		set { }
	}

	/// <summary>public bool PilotTrackTiming { get; set; }</summary>
	public override bool PilotTrackTiming
	{
		get { return false; }
		set { }
	}

	/// <summary>public int ResultLen { get; set; }</summary>
	public override int ResultLen
	{
		// Zero here is a fixed placeholder; with ResultLenType reporting Auto, callers that divide
		// by or allocate from this length must allow for zero.
		get { return 0; }
		set { }
	}

	/// <summary>public ResultLengthType ResultLenType { get; set; }</summary>
	public override ResultLengthType ResultLenType
	{
		get { return ResultLengthType.Auto; }
		set { }
	}

	/// <summary>public double SearchLen { get; set; }</summary>
	public override double SearchLen
	{
		get { return 0; }
		set { }
	}

	/// <summary>void SetDefault(StandardsType standard);</summary>
	public override void SetDefault(StandardsType standard)
	{ }

	/// <summary>public StandardsType Standard { get; set; }</summary>
	public override StandardsType Standard
	{
		// Standard reads IEEE80211a even after SetDefault is called with another standard, since
		// both discard their input.
		get { return StandardsType.IEEE80211a; }
		set { }
	}

	/// <summary>public SubCarrierFormatType SubCarrierModFormat { get; set; }</summary>
	public override SubCarrierFormatType SubCarrierModFormat
	{
		// BPSK is 8, so this is not default(SubCarrierFormatType); a zeroed field would mean
		// QAM16.
		get { return SubCarrierFormatType.BPSK; }
		set { }
	}

	/// <summary>public SubCarrierModulationType SubCarrierModType { get; set; }</summary>
	public override SubCarrierModulationType SubCarrierModType
	{
		get { return SubCarrierModulationType.Auto; }
		set { }
	}

	/// <summary>public int SubCarrierNum { get; set; }</summary>
	public override int SubCarrierNum
	{
		get { return 0; }
		set { }
	}

	/// <summary>public SubCarrierSetType SubCarrierSet { get; set; }</summary>
	public override SubCarrierSetType SubCarrierSet
	{
		get { return SubCarrierSetType.All; }
		set { }
	}

	/// <summary>public double SubCarrierSpacing { get; set; }</summary>
	public override double SubCarrierSpacing
	{
		// Zero, so any symbol time derived by dividing by this spacing would be infinite or fail;
		// callers must guard for it.
		get { return 0; }
		set { }
	}

	/// <summary>public double SymbolTimeAdjust { get; set; }</summary>
	public override double SymbolTimeAdjust
	{
		get { return 0; }
		set { }
	}

	/// <summary>public FrameSyncType SyncType { get; set; }</summary>
	public override FrameSyncType SyncType
	{
		// ChanEst is 1 in FrameSyncType but 0 in EqTrainingType, so the two enums' numbers do not
		// line up despite the shared name.
		get { return FrameSyncType.ChanEst; }
		set { }
	}

	#endregion

} // End of class DigDemodOFDMSafe

/// <summary>
/// SFCG class DigDemodDSSS
/// </summary>
internal class DigDemodDSSSSafe : DigDemodDSSS
{
	#region safe method overrides

	/// <summary>
	/// Every member of this class returns a constant and its setter does nothing, so a write is
	/// never visible on a later read.
	/// </summary>
	internal DigDemodDSSSSafe(Application oApp) : base(oApp) { }

	/// <summary>public double ChipRate { get; set; }</summary>
	public override double ChipRate
	{
		// Zero, so any period derived by dividing by this rate would be infinite or fail; callers
		// must guard for it.
		get { return 0; }
		set { }
	}

	/// <summary>public double ClockAdjust { get; set; }</summary>
	public override double ClockAdjust
	{
		get { return 0; }
		set { }
	}

	/// <summary>public ModFormatType DataModFormat { get; set; }</summary>
	public override ModFormatType DataModFormat
	{
		// Barker1 is the zero member, the same as default(ModFormatType).
		get { return ModFormatType.Barker1; }
		set { }
	}

	/// <summary>public DataModulationType DataModType { get; set; }</summary>
	public override DataModulationType DataModType
	{
		get { return DataModulationType.Auto; }
		set { }
	}

	/// <summary>public DescrambleType DescrambleMode { get; set; }</summary>
	public override DescrambleType DescrambleMode
	{
		// Off is 1, so this is not default(DescrambleType); a zeroed field would mean On.
		get { return DescrambleType.Off; }
		set { }
	}

	/// <summary>public int EqFilterLen { get; set; }</summary>
	public override int EqFilterLen
	{
		get { return 0; }
		set { }
	}

	/// <summary>public bool Equalize { get; set; }</summary>
	public override bool Equalize
	{
		get { return false; }
		set { }
	}

	/// <summary>public double FilterBT { get; set; }</summary>
	public override double FilterBT
	{
		get { return 0; }
		set { }
	}

	/// <summary>public int MaxResultLen { get; set; }</summary>
	public override int MaxResultLen
	{
		get { return 0; }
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

	/// <summary>public bool Normalize { get; set; }</summary>
	public override bool Normalize
	{
		get { return false; }
		set { }
	}

	/// <summary>public RefFilterType RefFilter { get; set; }</summary>
	public override RefFilterType RefFilter
	{
		get { return RefFilterType.Rect; }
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

	/// <summary>public ResultLengthType ResultLenType { get; set; }</summary>
	public override ResultLengthType ResultLenType
	{
		get { return ResultLengthType.Auto; }
		set { }
	}

	/// <summary>public double SearchLen { get; set; }</summary>
	public override double SearchLen
	{
		get { return 0; }
		set { }
	}

	/// <summary>void SetDefault(StandardsType standard);</summary>
	public override void SetDefault(StandardsType standard)
	{ }

	/// <summary>public bool TrackPhase { get; set; }</summary>
	public override bool TrackPhase
	{
		get { return false; }
		set { }
	}

	#endregion

} // End of class DigDemodDSSSSafe


/// <summary>
/// SFCG class DigDemodCdma2000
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
/// SFCG class DigDemod802_16OFDM
/// </summary>
internal class DigDemod802_16OFDMSafe : DigDemod802_16OFDM
{
	#region safe method overrides

	/// <summary>
	/// Every member of this class returns a constant and its setter does nothing, so a write is
	/// never visible on a later read.
	/// </summary>
	internal DigDemod802_16OFDMSafe(Application oApp) : base(oApp) { }

	/// <summary>public double BW { get; set; }</summary>
	public override double BW
	{
		// A fixed 7e6 is returned no matter what was last assigned, so code that reads BW back
		// after writing it gets 7e6 rather than its own value.
		get { return 7e6; }
		set { }
	}

	/// <summary>public double BWRatio { get; set; }</summary>
	public override double BWRatio
	{
		// Returns 8/7 (1.1428571428571428), a fixed value not computed from BW; it stays the same
		// whatever BW or BWRatioAuto are set to.
		get { return 1.1428571428571428; }
		set { }
	}

	/// <summary>public bool BWRatioAuto { get; set; }</summary>
	public override bool BWRatioAuto
	{
		get { return false; }
		set { }
	}

	/// <summary>public EqTrainingType EqualizerTraining { get; set; }</summary>
	public override EqTrainingType EqualizerTraining
	{
		// The enum type here is DigDemod802_16OFDM.EqTrainingType, distinct from the OFDM class's
		// type of the same name.
		get { return EqTrainingType.ChanEst; }
		set { }
	}

	/// <summary>public double GuardInterval { get; set; }</summary>
	public override double GuardInterval
	{
		get { return 0; }
		set { }
	}

	/// <summary>public int MaxResultLen { get; set; }</summary>
	public override int MaxResultLen
	{
		get { return 0; }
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

	/// <summary>public bool Normalize { get; set; }</summary>
	public override bool Normalize
	{
		get { return false; }
		set { }
	}

	/// <summary>public bool PilotTrackAmpl { get; set; }</summary>
	public override bool PilotTrackAmpl
	{
		get { return false; }
		set { }
	}

	/// <summary>public bool PilotTrackPhase { get; set; }</summary>
	public override bool PilotTrackPhase
	{
		get { return false; }
		set { }
	}

	/// <summary>public bool PilotTrackTiming { get; set; }</summary>
	public override bool PilotTrackTiming
	{
		get { return false; }
		set { }
	}

	/// <summary>public bool PulseSearch { get; set; }</summary>
	public override bool PulseSearch
	{
		get { return false; }
		set { }
	}

	/// <summary>public int ResultLen { get; set; }</summary>
	public override int ResultLen
	{
		// Zero here is a fixed placeholder; with ResultLenType reporting Auto, callers that divide
		// by or allocate from this length must allow for zero.
		get { return 0; }
		set { }
	}

	/// <summary>public ResultLengthType ResultLenType { get; set; }</summary>
	public override ResultLengthType ResultLenType
	{
		get { return ResultLengthType.Auto; }
		set { }
	}

	/// <summary>public double SearchLen { get; set; }</summary>
	public override double SearchLen
	{
		get { return 0; }
		set { }
	}

	/// <summary>void SetDefault(StandardsType standard);</summary>
	public override void SetDefault(StandardsType standard)
	{ }

	/// <summary>public StandardsType Standard { get; set; }</summary>
	public override StandardsType Standard
	{
		// Reads IEEE80216d, the second member of this class's StandardsType, not its zero value.
		get { return StandardsType.IEEE80216d; }
		set { }
	}

	/// <summary>public SubCarrierFormatType SubCarrierModFormat { get; set; }</summary>
	public override SubCarrierFormatType SubCarrierModFormat
	{
		// BPSK is 8, so this is not default(SubCarrierFormatType); a zeroed field would mean
		// QAM16.
		get { return SubCarrierFormatType.BPSK; }
		set { }
	}

	/// <summary>public SubCarrierModulationType SubCarrierModType { get; set; }</summary>
	public override SubCarrierModulationType SubCarrierModType
	{
		get { return SubCarrierModulationType.Auto; }
		set { }
	}

	/// <summary>public int SubCarrierNum { get; set; }</summary>
	public override int SubCarrierNum
	{
		get { return 0; }
		set { }
	}

	/// <summary>public SubCarrierSetType SubCarrierSet { get; set; }</summary>
	public override SubCarrierSetType SubCarrierSet
	{
		get { return SubCarrierSetType.All; }
		set { }
	}

	/// <summary>public int SubChannelIndex { get; set; }</summary>
	public override int SubChannelIndex
	{
		get { return 0; }
		set { }
	}

	/// <summary>public double SymbolTimeAdjust { get; set; }</summary>
	public override double SymbolTimeAdjust
	{
		get { return 0; }
		set { }
	}

	/// <summary>public bool UndoEqualization { get; set; }</summary>
	public override bool UndoEqualization
	{
		get { return false; }
		set { }
	}

	#endregion

} // End of class DigDemod802_16OFDMSafe

/// <summary>
/// SFCG class DigDemodOFDM
/// </summary>
public class DigDemodOFDM : AnalyzerBase
{
	#region enums

	/// <summary>EqTrainingType</summary>
	public enum EqTrainingType
	{
		/// <summary>ChanEst</summary>
		ChanEst = 0,
		/// <summary>ChanEstData</summary>
		ChanEstData = 1
	}

	/// <summary>FrameSyncType</summary>
	public enum FrameSyncType
	{
		/// <summary>Short</summary>
		Short = 0,
		/// <summary>ChanEst</summary>
		ChanEst = 1
	}

	/// <summary>ResultLengthType</summary>
	public enum ResultLengthType
	{
		/// <summary>Auto</summary>
		Auto = 0,
		/// <summary>Manual</summary>
		Manual = 1
	}

	/// <summary>StandardsType</summary>
	public enum StandardsType
	{
		/// <summary>IEEE80211a</summary>
		IEEE80211a = 0,
		/// <summary>HIPERLAN2</summary>
		HIPERLAN2 = 1,
		/// <summary>IEEE80211gCCKOFDM</summary>
		IEEE80211gCCKOFDM = 2,
		/// <summary>IEEE80211aTurbo</summary>
		IEEE80211aTurbo = 3,
		/// <summary>AstmDsrc</summary>
		AstmDsrc = 4,
		/// <summary>IEEE80211jHalf</summary>
		IEEE80211jHalf = 5
	}

	/// <summary>SubCarrierFormatType</summary>
	public enum SubCarrierFormatType
	{
		/// <summary>QAM16</summary>
		QAM16 = 0,
		/// <summary>QAM64</summary>
		QAM64 = 2,
		/// <summary>QPSK</summary>
		QPSK = 4,
		/// <summary>BPSK</summary>
		BPSK = 8
	}

	/// <summary>SubCarrierModulationType</summary>
	public enum SubCarrierModulationType
	{
		/// <summary>Auto</summary>
		Auto = 0,
		/// <summary>Manual</summary>
		Manual = 1
	}

	/// <summary>SubCarrierSetType</summary>
	public enum SubCarrierSetType
	{
		/// <summary>All</summary>
		All = 0,
		/// <summary>OneChan</summary>
		OneChan = 1,
		/// <summary>Pilots</summary>
		Pilots = 2
	}

	#endregion enums

	/// <summary>
	/// Every member of this base throws NotImplementedException, so a subclass has to override each
	/// member a caller touches or the call fails at run time.
	/// </summary>
	internal DigDemodOFDM() { }
	internal DigDemodOFDM(Application oApp) : base(oApp) { }
	/// <summary>EqualizerTraining</summary>
	virtual public EqTrainingType EqualizerTraining
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>GuardInterval</summary>
	virtual public double GuardInterval
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>MaxResultLen</summary>
	virtual public int MaxResultLen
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

	/// <summary>Normalize</summary>
	virtual public bool Normalize
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>PilotTrackAmpl</summary>
	virtual public bool PilotTrackAmpl
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>PilotTrackPhase</summary>
	virtual public bool PilotTrackPhase
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>PilotTrackTiming</summary>
	virtual public bool PilotTrackTiming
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

	/// <summary>ResultLenType</summary>
	virtual public ResultLengthType ResultLenType
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>SearchLen</summary>
	virtual public double SearchLen
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>SetDefault</summary>
	virtual public void SetDefault(StandardsType standard)
	{ throw new System.NotImplementedException(); }

	/// <summary>Standard</summary>
	virtual public StandardsType Standard
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>SubCarrierModFormat</summary>
	virtual public SubCarrierFormatType SubCarrierModFormat
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>SubCarrierModType</summary>
	virtual public SubCarrierModulationType SubCarrierModType
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>SubCarrierNum</summary>
	virtual public int SubCarrierNum
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>SubCarrierSet</summary>
	virtual public SubCarrierSetType SubCarrierSet
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>SubCarrierSpacing</summary>
	virtual public double SubCarrierSpacing
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>SymbolTimeAdjust</summary>
	virtual public double SymbolTimeAdjust
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>SyncType</summary>
	virtual public FrameSyncType SyncType
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

} // End of class DigDemodOFDM

/// <summary>
/// SFCG class DigDemodDSSS
/// </summary>
public class DigDemodDSSS : AnalyzerBase
{
	#region enums

	/// <summary>DataModulationType</summary>
	public enum DataModulationType
	{
		/// <summary>Auto</summary>
		Auto = 0,
		/// <summary>Manual</summary>
		Manual = 1
	}

	/// <summary>DescrambleType</summary>
	public enum DescrambleType
	{
		/// <summary>On</summary>
		On = 0,
		/// <summary>Off</summary>
		Off = 1,
		/// <summary>Preamble</summary>
		Preamble = 2,
		/// <summary>PreambleHdr</summary>
		PreambleHdr = 3
	}

	/// <summary>ModFormatType</summary>
	public enum ModFormatType
	{
		/// <summary>Barker1</summary>
		Barker1 = 0,
		/// <summary>Barker2</summary>
		Barker2 = 1,
		/// <summary>CCK5_5</summary>
		CCK5_5 = 2,
		/// <summary>CCK11</summary>
		CCK11 = 3,
		/// <summary>PBCC5_5</summary>
		PBCC5_5 = 4,
		/// <summary>PBCC11</summary>
		PBCC11 = 5,
		/// <summary>PBCC22</summary>
		PBCC22 = 6,
		/// <summary>PBCC33</summary>
		PBCC33 = 7
	}

	/// <summary>RefFilterType</summary>
	public enum RefFilterType
	{
		/// <summary>Rect</summary>
		Rect = 0,
		/// <summary>Gaussian</summary>
		Gaussian = 1,
		/// <summary>RaisedCos</summary>
		RaisedCos = 2
	}

	/// <summary>ResultLengthType</summary>
	public enum ResultLengthType
	{
		/// <summary>Auto</summary>
		Auto = 0,
		/// <summary>Manual</summary>
		Manual = 1
	}

	/// <summary>StandardsType</summary>
	public enum StandardsType
	{
		/// <summary>IEEE80211b</summary>
		IEEE80211b = 0
	}

	#endregion enums

	/// <summary>
	/// Every member of this base throws NotImplementedException, so a subclass has to override each
	/// member a caller touches or the call fails at run time.
	/// </summary>
	internal DigDemodDSSS() { }
	internal DigDemodDSSS(Application oApp) : base(oApp) { }
	/// <summary>ChipRate</summary>
	virtual public double ChipRate
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>ClockAdjust</summary>
	virtual public double ClockAdjust
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>DataModFormat</summary>
	virtual public ModFormatType DataModFormat
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>DataModType</summary>
	virtual public DataModulationType DataModType
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>DescrambleMode</summary>
	virtual public DescrambleType DescrambleMode
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>EqFilterLen</summary>
	virtual public int EqFilterLen
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>Equalize</summary>
	virtual public bool Equalize
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>FilterBT</summary>
	virtual public double FilterBT
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>MaxResultLen</summary>
	virtual public int MaxResultLen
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

	/// <summary>Normalize</summary>
	virtual public bool Normalize
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>RefFilter</summary>
	virtual public RefFilterType RefFilter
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

	/// <summary>ResultLenType</summary>
	virtual public ResultLengthType ResultLenType
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>SearchLen</summary>
	virtual public double SearchLen
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>SetDefault</summary>
	virtual public void SetDefault(StandardsType standard)
	{ throw new System.NotImplementedException(); }

	/// <summary>TrackPhase</summary>
	virtual public bool TrackPhase
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

} // End of class DigDemodDSSS

/// <summary>
/// SFCG class DigDemodCdma2000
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

/// <summary>
/// SFCG class DigDemod802_16OFDM
/// </summary>
public class DigDemod802_16OFDM : AnalyzerBase
{
	#region enums

	/// <summary>EqTrainingType</summary>
	public enum EqTrainingType
	{
		/// <summary>ChanEst</summary>
		ChanEst = 0,
		/// <summary>ChanEstData</summary>
		ChanEstData = 1
	}

	/// <summary>ResultLengthType</summary>
	public enum ResultLengthType
	{
		/// <summary>Auto</summary>
		Auto = 0,
		/// <summary>Manual</summary>
		Manual = 1,
		/// <summary>FCH</summary>
		FCH = 2
	}

	/// <summary>StandardsType</summary>
	public enum StandardsType
	{
		/// <summary>IEEE80216a</summary>
		IEEE80216a = 0,
		/// <summary>IEEE80216d</summary>
		IEEE80216d = 1
	}

	/// <summary>SubCarrierFormatType</summary>
	public enum SubCarrierFormatType
	{
		/// <summary>QAM16</summary>
		QAM16 = 0,
		/// <summary>QAM64</summary>
		QAM64 = 2,
		/// <summary>QPSK</summary>
		QPSK = 4,
		/// <summary>BPSK</summary>
		BPSK = 8
	}

	/// <summary>SubCarrierModulationType</summary>
	public enum SubCarrierModulationType
	{
		/// <summary>Auto</summary>
		Auto = 0,
		/// <summary>Manual</summary>
		Manual = 1,
		/// <summary>FCH</summary>
		FCH = 2
	}

	/// <summary>SubCarrierSetType</summary>
	public enum SubCarrierSetType
	{
		/// <summary>All</summary>
		All = 0,
		/// <summary>OneChan</summary>
		OneChan = 1,
		/// <summary>Pilots</summary>
		Pilots = 2
	}

	#endregion enums

	/// <summary>
	/// Every member of this base throws NotImplementedException, so a subclass has to override each
	/// member a caller touches or the call fails at run time.
	/// </summary>
	internal DigDemod802_16OFDM() { }
	internal DigDemod802_16OFDM(Application oApp) : base(oApp) { }
	/// <summary>BW</summary>
	virtual public double BW
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>BWRatio</summary>
	virtual public double BWRatio
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>BWRatioAuto</summary>
	virtual public bool BWRatioAuto
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>EqualizerTraining</summary>
	virtual public EqTrainingType EqualizerTraining
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>GuardInterval</summary>
	virtual public double GuardInterval
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>MaxResultLen</summary>
	virtual public int MaxResultLen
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

	/// <summary>Normalize</summary>
	virtual public bool Normalize
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>PilotTrackAmpl</summary>
	virtual public bool PilotTrackAmpl
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>PilotTrackPhase</summary>
	virtual public bool PilotTrackPhase
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>PilotTrackTiming</summary>
	virtual public bool PilotTrackTiming
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>PulseSearch</summary>
	virtual public bool PulseSearch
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

	/// <summary>ResultLenType</summary>
	virtual public ResultLengthType ResultLenType
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>SearchLen</summary>
	virtual public double SearchLen
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>SetDefault</summary>
	virtual public void SetDefault(StandardsType standard)
	{ throw new System.NotImplementedException(); }

	/// <summary>Standard</summary>
	virtual public StandardsType Standard
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>SubCarrierModFormat</summary>
	virtual public SubCarrierFormatType SubCarrierModFormat
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>SubCarrierModType</summary>
	virtual public SubCarrierModulationType SubCarrierModType
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>SubCarrierNum</summary>
	virtual public int SubCarrierNum
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>SubCarrierSet</summary>
	virtual public SubCarrierSetType SubCarrierSet
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>SubChannelIndex</summary>
	virtual public int SubChannelIndex
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>SymbolTimeAdjust</summary>
	virtual public double SymbolTimeAdjust
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

	/// <summary>UndoEqualization</summary>
	virtual public bool UndoEqualization
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

} // End of class DigDemod802_16OFDM

} // namespace Agilent.Vsa.Instrument
