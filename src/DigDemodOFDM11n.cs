namespace Agilent.Vsa.Instrument
{
    using System;

    /// <summary>
    ///		The DigDemodOFDM11n class.  It provides members to use VSA software IEEE 802.11n demodulator functionality.
    /// </summary>
    public class DigDemodOFDM11n : AnalyzerBase
    {

    #region Constructors

        /// <summary>
        ///		Constructs a new instance of the DigDemodOFDM11n class.
        /// </summary>
        internal DigDemodOFDM11n() {}

        /// <summary>
        /// The application object is handed to the base class, which keeps it for the analyzer's
        /// members.
        /// </summary>
        internal DigDemodOFDM11n( Application oApp ) : base(oApp){}
 
 #endregion

	    #region Enumeration
        /// <summary>
        /// Equalizer Training Type enumeration.
        /// </summary>
        public enum EqTrainingType {ChanEst, ChanEstData}

        /// <summary>
        /// Fft Size Type enumeration. <para/>
        /// The size of the FFT used to demodulate the signal.
        /// </summary>
        public enum FftSizeType { Points64 = 64, Points128 = 128 }

        /// <summary>
        /// Guard Interval Type enumeration.
        /// </summary>
        public enum GuardIntType { Manual = 1, HT_SIG }

        /// <summary>
        /// The input channel enumeration.
        /// </summary>
        [Flags]
        public enum InputChannelType { One = 1, Two = 2, Both = (One | Two) };

        /// <summary>
        /// The ResultLenType enumeration.
        /// </summary>
        public enum ResultLengthType {Auto, Manual, HT_SIG}

        /// <summary>
        /// Demodulator Standard enumeration.<para/>
        /// 64 and 128 point FFT options.
        /// </summary>
        public enum StandardsType { IEEE80211n20, IEEE80211n40  }
    
        /// <summary>
        /// Streams Type enumeration, Number of Streams to demodulate.<para/>
        /// how to determine how many streams to demodulate, if auto the demodulator determines from the Nsts field, if HT-SIG the spatial strams are determined from the HT-SIG Field.
        /// </summary>
        public enum StreamType { Auto, Manual, HT_SIG }

        /// <summary>
        /// Subcarrier Format Type enumeration.<para/>
        /// how to determine how to demodulate the conventional data bearing carriers.
        /// </summary>
        public enum SubCarrierFormatType { QAM16 = 0, QAM64 = 2, QAM256 = 3, QPSK = 4, BPSK = 8 }

        /// <summary>
        /// Subcarrier Modulation Type enumeration.<para/>
        /// These data bearing carriers should be modulated in the same fashion as data symbols.
        /// </summary>
        public enum SubCarrierModulationType { Auto, Manual, HT_SIG }

        /// <summary>
        /// Subcarrier Set Type enumeration.<para/>
        /// Subcarrier to be demodulated.<para/>
        ///     (All: All Subcarrier will be demodulated; One Channel: Only data Subcarrier will be demodulated; Pilot: Only pilots Channel will be demodulated).
        /// </summary>
        public enum SubCarrierSetType { All, OneChan, Pilots }

        /// <summary>
        /// TrkMIMO Type enumeration. <para/>
        /// The algorithm used to compute the pilot tracking.       
        /// </summary>
        public enum TrkMIMOType { PostEQ, PreEQ }
        #endregion
    }
}
