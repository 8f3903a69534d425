namespace Agilent.Vsa.Instrument
{
using System;

using Agilent.Vsa.AgtVsaVector;

/// <summary>
/// Safe implementation of DigDemodOFDM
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
/// Represents a digital demodulation measurement for OFDM signals.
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

} // namespace Agilent.Vsa.Instrument
