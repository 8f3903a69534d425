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
            // Fills in 10593750.0 Hz as the typical bit rate and passes on to the two argument
            // overload.
            SetDefaultEx(newStd, 10593750.0);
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
    }
}
