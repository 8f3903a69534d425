namespace Agilent.Vsa.Instrument
{
    /// <summary>
    ///		The DigDemodMBOFDM class.  It provides members to use VSA software MBOFDM demodulator functionality.
    /// </summary>
    public class DigDemodMBOFDM : AnalyzerBase
    {
    #region Constructors

        /// <summary>
        ///		Constructs a new instance of the DigDemodMBOFDM class.
        /// </summary>
        internal DigDemodMBOFDM() {}

        /// <summary>
        /// The application object is handed to the base class, which keeps it for the analyzer's
        /// members.
        /// </summary>
        internal DigDemodMBOFDM( Application oApp ) : base( oApp ){}

        #endregion

        #region Enumeration
        /// <summary>
        /// Data rate enumeration constants.
        /// </summary>
        public enum DataRateType { DataRate53, DataRate80, DataRate107, DataRate160, DataRate200, DataRate320, DataRate400, DataRate480 }

        /// <summary>
        /// FreqHop Analysis type enumeration constants.
        /// </summary>
        public enum FreqHopAnalysisType { Hopped, NotHopped, ForceFFI }

        /// <summary>
        /// Preamble type enumeration constants.
        /// </summary>
        public enum PreambType { Standard, Burst }

        /// <summary>
        /// Result length type enumeration constants.
        /// </summary>
        public enum ResultLengthType { Auto, Manual, Header }

        /// <summary>
        /// Subcarrier used enumeration constants.
        /// </summary>
        public enum SubCarrierSetType { All, OneChan, Pilots }

        /// <summary>
        /// Time Frequency Code enumeration constants.
        /// </summary>         
        public enum TfcType {Tfc1 = 1, Tfc2, Tfc3, Tfc4, Tfc5, Tfc6, Tfc7}
        #endregion

        #region Members
        /// <summary>
        /// Gets or sets the auto CPE filter length flag.
        /// </summary>
        public virtual bool AutoCPEFilterLength
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the band centered FFI analysis flag.
        /// </summary>
        public virtual bool BandCenteredFFIAnalysis
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the data rate.
        /// </summary>
        public virtual DataRateType DataRate
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the data rate auto flag.
        /// </summary>
        public virtual bool DataRateAuto
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the freq hop analysis.
        /// </summary>
        public virtual FreqHopAnalysisType FreqHopAnalysis
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the freq hop enable flag.
        /// </summary>
        public virtual bool FreqHopEnable
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the max result len.
        /// </summary>
        public virtual int MaxResultLen
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the meas interval.
        /// </summary>
        public virtual int MeasInterval
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the meas offset.
        /// </summary>
        public virtual int MeasOffset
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
        /// Gets or sets the packet avg rbw.
        /// </summary>
        public virtual double PacketAvgRbw
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the payload octets.
        /// </summary>
        public virtual int PayloadOctets
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the phase track avg len.
        /// </summary>
        public virtual int PhaseTrackAvgLen
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the post packet time.
        /// </summary>
        public virtual double PostPacketTime
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the post symbol time.
        /// </summary>
        public virtual double PostSymbolTime
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the preamble type.
        /// </summary>
        public virtual PreambType PreambleType
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the pre packet time.
        /// </summary>
        public virtual double PrePacketTime
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the pre symbol time.
        /// </summary>
        public virtual double PreSymbolTime
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the PSDU decoder enabled flag.
        /// </summary>
        public virtual bool PSDUDecoderEnabled
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the PSDU decoder level.
        /// </summary>
        public virtual int PSDUDecoderLevel
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the pulse search flag.
        /// </summary>
        public virtual bool PulseSearch
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the result len.
        /// </summary>
        public virtual int ResultLen
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the result len type.
        /// </summary>
        public virtual ResultLengthType ResultLenType
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the scale hop freq offset flag.
        /// </summary>
        public virtual bool ScaleHopFreqOffset
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the search len.
        /// </summary>
        public virtual double SearchLen
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Sets the demodulation parameters to the defaults of the given time-frequency code.
        /// </summary>
        public virtual void SetDefault(TfcType timeFreqCode)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// Sets the demodulation parameters to the defaults of the given band group.
        /// </summary>
        public virtual void SetDefaultBandGroup(int bandGroup)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// Sets the demodulation parameters to the defaults of the given channel number.
        /// </summary>
        public virtual void SetDefaultChannel(int iChan)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// Gets or sets the show filtered CPE flag.
        /// </summary>
        public virtual bool ShowFilteredCPE
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the sub carrier num.
        /// </summary>
        public virtual int SubCarrierNum
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the sub carrier set.
        /// </summary>
        public virtual SubCarrierSetType SubCarrierSet
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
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
        /// Gets or sets the time freq code.
        /// </summary>
        public virtual TfcType TimeFreqCode
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the time freq code auto flag.
        /// </summary>
        public virtual bool TimeFreqCodeAuto
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the time scale factor.
        /// </summary>
        public virtual double TimeScaleFactor
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the tone nulling enabled flag.
        /// </summary>
        public virtual bool ToneNullingEnabled
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the tone nulling threshold.
        /// </summary>
        public virtual double ToneNullingThreshold
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the track time scale factor flag.
        /// </summary>
        public virtual bool TrackTimeScaleFactor
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }
        #endregion
    }
}
