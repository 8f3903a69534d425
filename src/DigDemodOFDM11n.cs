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

        #region Members
        /// <summary>
        /// Gets or sets the equalizer training.
        /// </summary>
        public virtual EqTrainingType EqualizerTraining
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the fft size.
        /// </summary>
        public virtual FftSizeType FftSize
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the guard interval.
        /// </summary>
        public virtual double GuardInterval
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the guard interval type.
        /// </summary>
        public virtual GuardIntType GuardIntervalType
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the input channel.
        /// </summary>
        public virtual InputChannelType InputChannel
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the max result len.
        /// </summary>
        public virtual int MaxResultLen
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the meas interval.
        /// </summary>
        public virtual int MeasInterval
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the meas offset.
        /// </summary>
        public virtual int MeasOffset
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the mirror freq flag.
        /// </summary>
        public virtual bool MirrorFreq
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the normalize flag.
        /// </summary>
        public virtual bool Normalize
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the pilot track ampl flag.
        /// </summary>
        public virtual bool PilotTrackAmpl
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the pilot track phase flag.
        /// </summary>
        public virtual bool PilotTrackPhase
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the pilot track timing flag.
        /// </summary>
        public virtual bool PilotTrackTiming
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the pilot track type.
        /// </summary>
        public virtual TrkMIMOType PilotTrackType
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the result len.
        /// </summary>
        public virtual int ResultLen
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the result len type.
        /// </summary>
        public virtual ResultLengthType ResultLenType
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the search len.
        /// </summary>
        public virtual double SearchLen
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Sets the demodulation parameters to the defaults of the given standard.
        /// </summary>
        public virtual void SetDefault(StandardsType std)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets or sets the standard.
        /// </summary>
        public virtual StandardsType Standard
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the streams.
        /// </summary>
        public virtual int Streams
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the streams type.
        /// </summary>
        public virtual StreamType StreamsType
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the sub carrier mod format.
        /// </summary>
        public virtual SubCarrierFormatType SubCarrierModFormat
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the sub carrier mod type.
        /// </summary>
        public virtual SubCarrierModulationType SubCarrierModType
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the sub carrier num.
        /// </summary>
        public virtual int SubCarrierNum
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the sub carrier set.
        /// </summary>
        public virtual SubCarrierSetType SubCarrierSet
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the sub carrier spacing.
        /// </summary>
        public virtual double SubCarrierSpacing
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the symbol time adjust.
        /// </summary>
        public virtual double SymbolTimeAdjust
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }
        #endregion
    }
}
