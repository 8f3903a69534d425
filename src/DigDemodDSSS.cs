namespace Agilent.Vsa.Instrument
{
using System;

using Agilent.Vsa.AgtVsaVector;

/// <summary>
/// Safe implementation of DigDemodDSSS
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
/// Represents a digital demodulation measurement for DSSS (IEEE 802.11b) signals.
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

} // namespace Agilent.Vsa.Instrument
