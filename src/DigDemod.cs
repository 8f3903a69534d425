/*
 * Declares the digital-demodulation settings: enums for modulation format, measurement and
 * reference filters, search-length units and standards, plus virtual properties and methods that
 * all throw NotImplementedException in the base. DigDemodSafe overrides every virtual member to
 * return a fixed default and discard writes, and none of its overrides throws. Search length is
 * read through two get-only properties and written only through SetSearchLen, which takes the
 * value and its unit together.
 */
using System;

namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// Summary description for DigDemod.
	/// </summary>
	public class DigDemod : AnalyzerBase
	{
		// enums -------------------------------------------------------
    /// <summary>
    /// Format Types.
    /// </summary>
		public enum FormatType
		{
			/// <summary>
			/// Members are numbered by position from 0, e.g. QAM16 = 0, BPSK = 8, P8D8PSK = 32;
			/// inserting one before the end shifts the number of every member after it.
			/// </summary>
			QAM16,
			QAM32,
			QAM64,
			QAM256,
			QPSK,
			DQPSK,
			Pi4DQPSK,
			OffsetQPSK,
			BPSK,
			PSK8,
			MSK,
			MSK2,
			FSK2,
			FSK4,
			DVBQAM16,
			DVBQAM32,
			DVBQAM64,
			VSB8,
			VSB16,
			PSKEDGE,
      FSK8,
      FSK16,
      QAM128,
      D8PSK,        /* eight point differential encoded PSK */
      QAM512,
      QAM1024,
      APSK16,       /* non-DVB 16 point amplitude & phase shift keying (rings = 8,8) */
      APSK16_DVB,   /* DVB 16 point amplitude & phase shift keying (rings = 4,12) */
      APSK32,       /* non-DVB 32 point amplitude & phase shift keying (rings = 16,12,4) */
      APSK32_DVB,   /* DVB 32 point amplitude & phase shift keying (rings = 4,12,16) */
      DVBQAM128,
      DVBQAM256,
      P8D8PSK       /* eight point differential encoded PSK with period 8 */
		}
    /// <summary>
    /// Measurement Filter Types.
    /// </summary>
    public enum MeasFilterType
		{
			/// <summary>
			/// Numbered from 0 with None first, so Rect = 1 and Edge = 7 here, whereas
			/// RefFilterType has Rect = 0 and Edge = 6; casting a value from one enum to the other
			/// by number changes which filter it names.
			/// </summary>
			None,
			Rect,
			RootRaisedCosine,
			Gaussian,
			UserDefined,
			LowPass,
			Is95BaseEq,
      Edge
		}
    /// <summary>
    /// Reference Filter Types.
    /// </summary>
    public enum RefFilterType
		{
			/// <summary>
			/// RootRaisedCosine = 2, Gaussian = 3 and UserDefined = 4 coincide with MeasFilterType,
			/// but Rect, Edge and the members found in only one of the enums do not.
			/// </summary>
			Rect,
			RaisedCosine,
			RootRaisedCosine,
			Gaussian,
			UserDefined,
			Is95Baseband,
      Edge,
      HalfSine
		}
    /// <summary>
    /// Time Unit Types used to deal with search length.
    /// </summary>
		public enum SearchTimeUnitType
		{
			/// <summary>
			/// Second = 0 and Symbol = 1; this is the unit passed with SetSearchLen's length and
			/// reported by SearchLenUnit, so the same number means a time or a symbol count
			/// depending on it.
			/// </summary>
			Second,
			Symbol
		}
    /// <summary>
    /// Standards Types
    /// </summary>
		public enum StandardsType
		{
				NADC,
				GSM,
				DECT,
				CDMA_BASE,
				CDMA_MOBILE,
				PDC,
        /// <summary>
        /// PHS is an alias with the same value as PHP (6), so CDPD continues at 7; Enum.ToString or
        /// GetName on 6 may return either name, so compare values rather than names.
        /// </summary>
        PHP, PHS = PHP,
				CDPD,
				TETRA,
				APCO,
				DTV8,
				DTV16,
				DVB16,
				DVB32,
				DVB64,
        EDGE,
        Bluetooth,
        IEEE80211b,
        HIPERLANLBR, /* 10 Mb/s */
        HIPERLANHBR, /* 23.529411*2 Mb/s */
        WCDMA,
        VDL3,
        ZigBee868, 
        ZigBee915,
        ZigBee2450,
        /* DVB-S2 standards */
        DVB16APSK_2_3,
        DVB16APSK_3_4,
        DVB16APSK_4_5,
        DVB16APSK_5_6,
        DVB16APSK_8_9,
        DVB16APSK_9_10,
        DVB32APSK_3_4,
        DVB32APSK_4_5,
        DVB32APSK_5_6,
        DVB32APSK_8_9,
        DVB32APSK_9_10,
        /// <summary>
        /// Because of the PHS alias, each value from CDPD on is one less than its position, giving
        /// DVB128 = 36 and DVB256 = 37.
        /// </summary>
        DVB128,
        DVB256
		}
		/// <summary>
    /// Normal constructor
    /// </summary>
    internal DigDemod()	{}

    /// <summary>
    /// Constructor with Application 
    /// </summary>
    /// <param name="oApp"></param>
    internal DigDemod(Application oApp) : base( oApp ) {}

    public virtual double ApskRing2Ratio 
    { 
      get { throw new NotImplementedException(); }
      set { throw new NotImplementedException(); }
    }
    public virtual double ApskRing3Ratio 
    { 
      get { throw new NotImplementedException(); }
      set { throw new NotImplementedException(); }
    }
    public virtual double ClockAdjust  
    { 
      get { throw new NotImplementedException(); }
      set { throw new NotImplementedException(); }
    }
    public virtual bool EqAdaptive 
    { 
      get { throw new NotImplementedException(); }
      set { throw new NotImplementedException(); }
    }
    public virtual double EqConvergence 
    { 
      get { throw new NotImplementedException(); }
      set { throw new NotImplementedException(); }
    }
    public virtual int EqFilterLen 
    { 
      get { throw new NotImplementedException(); }
      set { throw new NotImplementedException(); }
    }
    public virtual void EqReset()
    {
      throw new NotImplementedException();
    }
    public virtual bool Equalize 
    { 
      get { throw new NotImplementedException(); }
      set { throw new NotImplementedException(); }
    }
    public virtual double FilterAlpha 
    { 
      get { throw new NotImplementedException(); }
      set { throw new NotImplementedException(); }
    }
    /// <summary>
    /// DigDemodSafe answers false for every register number, including the 0 its MeasFilterReg and
    /// RefFilterReg report.
    /// </summary>
    public virtual bool FilterRegValid( int register )
    {
      throw new NotImplementedException();
    }
    public virtual FormatType Format 
    { 
      get { throw new NotImplementedException(); }
      set { throw new NotImplementedException(); }
    }
    public virtual bool GainImbQuadSkewPPSCoupled 
    { 
      get { throw new NotImplementedException(); }
      set { throw new NotImplementedException(); }
    }
    public virtual bool LowSNR 
    { 
      get { throw new NotImplementedException(); }
      set { throw new NotImplementedException(); }
    }
    public virtual MeasFilterType MeasFilter 
    { 
      get { throw new NotImplementedException(); }
      set { throw new NotImplementedException(); }
    }
    public virtual int MeasFilterReg 
    { 
      get { throw new NotImplementedException(); }
      set { throw new NotImplementedException(); }
    }
    public virtual bool MirrorFreq 
    { 
      get { throw new NotImplementedException(); }
      set { throw new NotImplementedException(); }
    }
    public virtual bool Normalize 
    { 
      get { throw new NotImplementedException(); }
      set { throw new NotImplementedException(); }
    }
    public virtual int PointsPerSymbol 
    { 
      get { throw new NotImplementedException(); }
      set { throw new NotImplementedException(); }
    }
    public virtual bool PulseSearch 
    { 
      get { throw new NotImplementedException(); }
      set { throw new NotImplementedException(); }
    }
    /// <summary>
    /// RecallStateDefFile, StateDefDefault and StateDefLines form one group; in DigDemodSafe,
    /// StateDefLines reads an empty string whichever of the others was called.
    /// </summary>
    public virtual void RecallStateDefFile( string filename )
    {
      throw new NotImplementedException();
    }
    public virtual RefFilterType RefFilter 
    { 
      get { throw new NotImplementedException(); }
      set { throw new NotImplementedException(); }
    }
    public virtual int RefFilterReg 
    { 
      get { throw new NotImplementedException(); }
      set { throw new NotImplementedException(); }
    }
    public virtual int ResultLen 
    { 
      get { throw new NotImplementedException(); }
      set { throw new NotImplementedException(); }
    }
    /// <summary>
    /// Get-only; the length changes only through SetSearchLen, and its meaning depends on
    /// SearchLenUnit read alongside it.
    /// </summary>
    public virtual double SearchLen 
    { 
      get { throw new NotImplementedException(); }
    }
    public virtual SearchTimeUnitType SearchLenUnit 
    { 
      get { throw new NotImplementedException(); }
    }
    /// <summary>
    /// Takes the length and its unit together because neither SearchLen nor SearchLenUnit has a
    /// setter.
    /// </summary>
    public virtual void SetSearchLen( double time, SearchTimeUnitType unit )
    {
      throw new NotImplementedException();
    }
    public virtual void SetStandard( StandardsType newStandard )
    {
      throw new NotImplementedException();
    }
    public virtual void StateDefDefault()
    {
      throw new NotImplementedException();
    }
    public virtual string StateDefLines 
    { 
      get { throw new NotImplementedException(); }
    }
    public virtual double SymbolRate 
    { 
      get { throw new NotImplementedException(); }
      set { throw new NotImplementedException(); }
    }
    public virtual int SyncOffset 
    { 
      get { throw new NotImplementedException(); }
      set { throw new NotImplementedException(); }
    }
    public virtual string SyncPattern 
    { 
      get { throw new NotImplementedException(); }
      set { throw new NotImplementedException(); }
    }
    public virtual string SyncPatternName( string name )
    {
      throw new NotImplementedException();
    }
    /// <summary>
    /// Takes a pattern for name and still returns a string; DigDemodSafe answers this overload with
    /// the result of the one-argument form.
    /// </summary>
    public virtual string SyncPatternName( string name, string pattern )
    {
      throw new NotImplementedException();
    }
    public virtual string[] SyncPatternNames 
    { 
      get { throw new NotImplementedException(); }
    }
    public virtual void SyncPatternNameRemove( string name )
    {
      throw new NotImplementedException();
    }
    public virtual void SyncPatternNameRemoveAll()
    {
      throw new NotImplementedException();
    }
    public virtual bool SyncSearch 
    { 
      get { throw new NotImplementedException(); }
      set { throw new NotImplementedException(); }
    }
    public virtual double UserRotate 
    { 
      get { throw new NotImplementedException(); }
      set { throw new NotImplementedException(); }
    }
  }

  /// <summary>
  /// Overloaded class returning dummy values when there is error in IDL instantiation
  /// </summary>
  internal class DigDemodSafe : DigDemod 
  {
    internal DigDemodSafe(Application oApp) : base(oApp) {}
    public override double ApskRing2Ratio { get {return 0;} set {return;} }
    public override double ApskRing3Ratio { get {return 0;} set {return;} }
    public override double ClockAdjust { get {return 0;} set {return;} }
    public override bool EqAdaptive { get {return false;} set {return;} }
    public override double EqConvergence { get {return 0;} set {return;} }
    public override int EqFilterLen { get {return 0;} set {return;} }
    public override void EqReset() {}
    public override bool Equalize { get {return false;} set {return;} }
    public override double FilterAlpha { get {return 0;} set {return;} }
    public override bool FilterRegValid( int register ) { return false; }
    /// <summary>
    /// Format defaults to BPSK (value 8) instead of the zero-valued QAM16, while MeasFilter,
    /// RefFilter and SearchLenUnit default to their zero members None, Rect and Second.
    /// </summary>
    public override FormatType Format { get {return FormatType.BPSK;} set {return;} }
    public override bool GainImbQuadSkewPPSCoupled { get {return false;} set {return;} }
    public override bool LowSNR { get {return false;} set {return;} }
    public override MeasFilterType MeasFilter { get {return MeasFilterType.None;} set {return;} }
    public override int MeasFilterReg { get {return 0;} set {return;} }
    public override bool MirrorFreq { get {return false;} set {return;} }
    public override bool Normalize { get {return false;} set {return;} }
    public override int PointsPerSymbol { get {return 0;} set {return;} }
    public override bool PulseSearch { get {return false;} set {return;} }
    public override void RecallStateDefFile( string filename ) {}
    public override RefFilterType RefFilter { get {return RefFilterType.Rect;} set {return;} }
    public override int RefFilterReg { get {return 0;} set {return;} }
    public override int ResultLen { get {return 0;} set {return;} }
    public override double SearchLen { get {return 0;} }
    public override SearchTimeUnitType SearchLenUnit { get {return SearchTimeUnitType.Second;} }
    public override void SetSearchLen( double time, SearchTimeUnitType unit ) {}
    /// <summary>
    /// SetStandard and StateDefDefault do nothing here, so no other property changes after them;
    /// each keeps its fixed default.
    /// </summary>
    public override void SetStandard( StandardsType newStandard ) {}
    public override void StateDefDefault() {}
    public override string StateDefLines { get {return "";} }
    public override double SymbolRate { get {return 0;} set {return;} }
    public override int SyncOffset { get {return 0;} set {return;} }
    public override string SyncPattern { get {return "";} set {return;} }
    public override string SyncPatternName( string name) { return ""; }
    /// <summary>
    /// Ignores pattern and returns SyncPatternName(name), an empty string, so the result does not
    /// show that nothing was stored.
    /// </summary>
    public override string SyncPatternName( string name, string pattern) { return SyncPatternName(name); }
    /// <summary>
    /// Builds a new empty array on every read rather than returning null, so callers can loop over
    /// it without a null check, and changes to it affect nothing else.
    /// </summary>
    public override string[] SyncPatternNames { get {return new string[0];} }
    public override void SyncPatternNameRemove( string name) {}
    public override void SyncPatternNameRemoveAll() {}
    public override bool SyncSearch { get {return false;} set {return;} }
    public override double UserRotate { get {return 0;} set {return;} }
  }
}
