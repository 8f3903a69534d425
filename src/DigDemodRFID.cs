namespace Agilent.Vsa.Instrument
{
    /// <summary>
    ///		The DigDemodRFID class encapsulates functionality for the rfID demodulator analyzation.
    ///		It provides methods and properties to use VSA's rfID modulation capabilities
    /// </summary>
    public partial class DigDemodRFID : AnalyzerBase
    {
  
    #region Constructors

        /// <summary>
        ///		Constructs a new instance of the DigDemodRFID class.
        /// </summary>
        internal DigDemodRFID() {}

        /// <summary>
        /// The application object is handed to the base class, which keeps it for the analyzer's
        /// members.
        /// </summary>
        internal DigDemodRFID( Application oApp ) : base( oApp ){}

        #endregion

        /// <summary>
        /// This method sets the demodulation parameters corresponding to default sets<para/>
        /// of the demodulator with bitrate defaulted to typical value and as passive link.
        /// </summary>
        /// <param name="newStd">The communication standard type to demodulate.</param>
        public void SetDefaultEx(DigDemodRFID.StandardsType newStd)
        {
            // Fills in 105937.5 Hz (13.56 MHz / 128) as the typical bit rate and passes on to the
            // two argument overload.
            SetDefaultEx(newStd, 105937.5);
        }

        /// <summary>
        /// This method sets the demodulation parameters corresponding to default sets<para/>
        /// of the demodulator as passive link.
        /// </summary>
        /// <param name="newStd">The communication standard type to demodulate.</param>
        /// <param name="bitrate">Bit rate in Hz.</param>
        public void SetDefaultEx(DigDemodRFID.StandardsType newStd, double bitrate)
        {
            // The third argument, true, selects the passive link; both short overloads end in the
            // three argument form.
            SetDefaultEx(newStd, bitrate, true);
        }

        /// <summary>
        /// This method sets the demodulation parameters corresponding to default sets<para/>
        /// of the demodulator with the given bit rate and link type.
        /// </summary>
        /// <param name="newStd">The communication standard type to demodulate.</param>
        /// <param name="bitrate">Bit rate in Hz.</param>
        /// <param name="passive">True for a passive return link.</param>
        public virtual void SetDefaultEx(DigDemodRFID.StandardsType newStd, double bitrate, bool passive)
        {
            throw new System.NotImplementedException();
        }

        #region Enumeration
        /// <summary>
        /// The enumeration of the transport direction.
        /// </summary>
        public enum DirectionType { Fwd, Rev }

        /// <summary>
        /// The rfID line codes.
        /// </summary>
        public enum LineCodeType { None, Manchester, FM0, Miller, Miller2, Miller4, Miller8, PIE_TypeA, PIE_TypeC, 
            ModMiller, ModManchester, BPSK1, BPSK2, BPSK4 }

        /// <summary>
        /// The measurement filter type.
        /// </summary>
        public enum MeasFilterType { None, RootRaisedCosine }

        /// <summary>
        /// The measurement mode.
        /// </summary>
        public enum MeasModeType { ModAnalysis, IPOAnalysis, Both }

        /// <summary>
        /// The rfID modulation formats.
        /// </summary>
        public enum ModFmtType { ASKDSB, ASKSSB, ASKPR, BPSK, FSK2, OOK }

        /// <summary>
        /// The reference filter type.
        /// </summary>
        public enum RefFilterType { None, RaisedCosine, Gaussian }

        /// <summary>
        /// The rfID communications standards.
        /// </summary>
        public enum StandardsType { None = -1, EPC_GlobalClass1Gen2, ISO_18000_4_Mode_1, ISO_18000_6_Type_A, 
            ISO_18000_6_Type_B, ISO_18092, ISO_14443_Type_A  }

        /// <summary>
        /// Standard synchronization Pattern enumeration
        /// </summary>
        public enum StdSyncPatType { Iso1800004M1FwdPreamble, Iso1800004M1FwdStartDelimiter1, Iso1800004M1RetPreamble,
        Iso1800006AFwdSOF, Iso1800006AFwdEOF, Iso1800006ARetPreamble, Iso1800006BFwdPreamble, Iso1800006BFwdStartDelimiter1, 
        Iso1800006BFwdStartDelimiter2, Iso1800006BFwdStartDelimiter3, Iso1800006BFwdStartDelimiter4, Iso1800006BRetPreamble,
        EpcC1G2FwdPreamble, EpcC1G2FwdFrameSync, EpcC1G2FwdRTCal, EpcC1G2FwdTRCal, 
        EpcC1G2RetFM0PreambleTRext0, EpcC1G2RetFM0PreambleTRext1, EpcC1G2RetMillerPreambleTRext0, 
        EpcC1G2RetMillerPreambleTRext1 }

        /// <summary>
        /// The synchronization search enumeration.
        /// </summary>
        public enum SyncSrchType { Std, Bit }
        #endregion

        #region Members
        /// <summary>
        /// Gets or sets the acq length.
        /// </summary>
        public virtual double AcqLength
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the ASK pulse lower threshold.
        /// </summary>
        public virtual double ASKPulseLowerThreshold
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the ASK pulse upper threshold.
        /// </summary>
        public virtual double ASKPulseUpperThreshold
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the auto bit rate flag.
        /// </summary>
        public virtual bool AutoBitRate
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the auto direction flag.
        /// </summary>
        public virtual bool AutoDirection
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the burst index.
        /// </summary>
        public virtual int BurstIndex
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the burst search flag.
        /// </summary>
        public virtual bool BurstSearch
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the CW lower threshold.
        /// </summary>
        public virtual double CWLowerThreshold
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the CW settling threshold.
        /// </summary>
        public virtual double CWSettlingThreshold
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the CW upper threshold.
        /// </summary>
        public virtual double CWUpperThreshold
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the direction.
        /// </summary>
        public virtual DirectionType Direction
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
        /// Gets or sets the fwd bit rate.
        /// </summary>
        public virtual double FwdBitRate
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the fwd format.
        /// </summary>
        public virtual ModFmtType FwdFormat
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the fwd line coding.
        /// </summary>
        public virtual LineCodeType FwdLineCoding
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the fwd line coding invert flag.
        /// </summary>
        public virtual bool FwdLineCodingInvert
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the fwd tari.
        /// </summary>
        public virtual double FwdTari
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the meas filter.
        /// </summary>
        public virtual MeasFilterType MeasFilter
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the meas mode.
        /// </summary>
        public virtual MeasModeType MeasMode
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
        /// Gets or sets the normalize flag.
        /// </summary>
        public virtual bool Normalize
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the passive return link flag.
        /// </summary>
        public virtual bool PassiveReturnLink
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the points per symbol.
        /// </summary>
        public virtual int PointsPerSymbol
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the ref filter.
        /// </summary>
        public virtual RefFilterType RefFilter
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the result len.
        /// </summary>
        public virtual double ResultLen
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the result offset.
        /// </summary>
        public virtual double ResultOffset
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the ret bit rate.
        /// </summary>
        public virtual double RetBitRate
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the ret format.
        /// </summary>
        public virtual ModFmtType RetFormat
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the ret line coding.
        /// </summary>
        public virtual LineCodeType RetLineCoding
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the ret line coding invert flag.
        /// </summary>
        public virtual bool RetLineCodingInvert
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Sets the demodulation parameters to the defaults of the given standard.
        /// </summary>
        public virtual void SetDefault(StandardsType newStd)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// Gets or sets the symbol timing adjust.
        /// </summary>
        public virtual double SymbolTimingAdjust
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the sync offset.
        /// </summary>
        public virtual double SyncOffset
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the sync search flag.
        /// </summary>
        public virtual bool SyncSearch
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the sync search bit pattern.
        /// </summary>
        public virtual string SyncSearchBitPattern
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the sync search length.
        /// </summary>
        public virtual double SyncSearchLength
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the sync search offset.
        /// </summary>
        public virtual double SyncSearchOffset
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the sync search std pattern.
        /// </summary>
        public virtual StdSyncPatType SyncSearchStdPattern
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the sync search type.
        /// </summary>
        public virtual SyncSrchType SyncSearchType
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }
        #endregion
    }
}
