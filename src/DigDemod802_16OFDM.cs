namespace Agilent.Vsa.Instrument
{
using System;

using Agilent.Vsa.AgtVsaVector;

/// <summary>
/// Safe implementation of DigDemod802_16OFDM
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
/// Represents a digital demodulation measurement for IEEE 802.16 OFDM signals.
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
