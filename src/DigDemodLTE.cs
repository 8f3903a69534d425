namespace Agilent.Vsa.Instrument
{
    /// <summary>
    ///		The DigDemodLTE class encapsulates functionality for the LTE demodulator analyzation.
    ///		It provides methods and properties to use VSA's LTE demodulation capabilities
    /// </summary>
    public class DigDemodLTE : AnalyzerBase
    {
        #region Constructors

        /// <summary>
        ///		Constructs a new instance of the DigDemodLTE class.
        /// </summary>
        internal DigDemodLTE() {}

        /// <summary>
        /// The application object is handed to the base class, which keeps it for the analyzer's
        /// members.
        /// </summary>
        internal DigDemodLTE( Application oApp ) : base( oApp ){}

        #endregion
		#region Enumeration
        /// <summary>
        /// The LTE demodulation analysis time boundary enumeration.
        /// </summary>
        public enum AnalysisBoundType
        {
            /// <summary>
            /// Values start at 1, not 0, so the default value of this enum type, 0, is not a named
            /// member; the same holds for every enum in this class.
            /// </summary>
            Frame = 1,
            HalfFrame = 2,
            SubFrame = 3,
            Slot = 4,
        }

        /// <summary>
        /// The test antenna port number enumeration.
        /// </summary>
        public enum AntennaPortType
        {
            /// <summary>
            /// Port0 has the value 1, so a port number is the enum value minus one.
            /// </summary>
            Port0 = 1,
            Port1 = 2,
            Port2 = 3,
            Port3 = 4,
        }

        /// <summary>
        /// The communications standarded LTE bandwidth enumeration.
        /// </summary>
        public enum BWType
        {
            /// <summary>
            /// Each name carries the channel bandwidth and the resource block count, so BW1P4MHz6RB
            /// is 1.4 MHz with 6 resource blocks; P stands for the decimal point.
            /// </summary>
            BW1P4MHz6RB = 1,
            BW1P6MHz7RB = 2,
            BW3MHz15RB = 3,
            BW3P2MHz16RB = 4,
            BW5MHz24RB = 5,
            /// <summary>
            /// Two entries share one bandwidth and differ only in resource block count, so 5 MHz
            /// appears with both 24 and 25 blocks.
            /// </summary>
            BW5MHz25RB = 6,
            BW10MHz48RB = 7,
            BW10MHz50RB = 8,
            BW15MHz72RB = 9,
            BW15MHz75RB = 10,
            BW20MHz96RB = 11,
            BW20MHz100RB = 12,
        }

        /// <summary>
        /// The Physical-layer cell identity number enumeration.
        /// </summary>
        public enum CellIDType
        {
            /// <summary>
            /// Cell identity ID0 is stored as 1; subtract one to get the identity number.
            /// </summary>
            ID0 = 1,
            ID1 = 2,
            ID2 = 3,
        }

        /// <summary>
        /// The LTE demodulation CP mode enumeration.
        /// </summary>
        public enum CpLengthModeType
        {
            /// <summary>
            /// Auto comes first at value 1, ahead of the two fixed cyclic prefix lengths.
            /// </summary>
            Auto = 1,
            Normal = 2,
            Extended = 3,
        }
        /// <summary>
        /// The equalizer training setup enumeration.
        /// </summary>
        public enum EqTrainingType
        {
            Off = 1,
            Pilots = 2,
        }
        /// <summary>
        /// The Transport direction enumeration.
        /// </summary>
        public enum LinkDirection
        {
            Downlink = 1,
            Uplink = 2,
        }

        /// <summary>
        /// The modulation formats enumeration.
        /// </summary>
        public enum ModFmtType
        {
            QPSK = 1,
            QAM16 = 2,
            QAM64 = 3,
        }

        /// <summary>
        /// The pilot OSS pattern.
        /// </summary>
        public enum PilotOSType
        {
            Auto = 1,
            OSS0 = 2,
            OSS1 = 3,
            OSS2 = 4,
        }

        /// <summary>
        /// The Pseudo random pattern used to demodulate the downlink reference signal.
        /// </summary>
        public enum PilotPRSType
        {
            Auto = 1,
            PN9 = 2,
        }

        /// <summary>
        /// The LTE demodulation communications standard bandwidth enumeration.
        /// </summary>
        public enum StandardsType
        {
            /// <summary>
            /// Members match BWType name for name and value for value, so a cast between the two
            /// keeps the same bandwidth.
            /// </summary>
            BW1P4MHz6RB = 1,
            BW1P6MHz7RB = 2,
            BW3MHz15RB = 3,
            BW3P2MHz16RB = 4,
            BW5MHz24RB = 5,
            BW5MHz25RB = 6,
            BW10MHz48RB = 7,
            BW10MHz50RB = 8,
            BW15MHz72RB = 9,
            BW15MHz75RB = 10,
            BW20MHz96RB = 11,
            BW20MHz100RB = 12,
        }
        /// <summary>
        /// The LTE demodulation synchronization type enumeration.
        /// </summary>
        public enum SynchronizationType
        {
            PSCH = 1,
            RS = 2,
        }
	#endregion

        #region Members
        /// <summary>
        /// Gets or sets the analysis start boundary.
        /// </summary>
        public virtual AnalysisBoundType AnalysisStartBoundary
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets the collection of LTE bursts.
        /// </summary>
        public virtual LteBursts Bursts
        {
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the BW.
        /// </summary>
        public virtual BWType BW
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the cell ID.
        /// </summary>
        public virtual CellIDType CellID
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the cp length mode.
        /// </summary>
        public virtual CpLengthModeType CpLengthMode
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the DLRS scale factor.
        /// </summary>
        public virtual double DLRSScaleFactor
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the downlink pilot OS.
        /// </summary>
        public virtual PilotOSType DownlinkPilotOS
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the downlink pilot PRS.
        /// </summary>
        public virtual PilotPRSType DownlinkPilotPRS
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the enable CCPCH flag.
        /// </summary>
        public virtual bool EnableCCPCH
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the enable inactive flag.
        /// </summary>
        public virtual bool EnableInactive
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the enable PDCCH flag.
        /// </summary>
        public virtual bool EnablePDCCH
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the enable PSCH flag.
        /// </summary>
        public virtual bool EnablePSCH
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the enable RS flag.
        /// </summary>
        public virtual bool EnableRS
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the enable SSCH flag.
        /// </summary>
        public virtual bool EnableSSCH
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the equalizer training.
        /// </summary>
        public virtual EqTrainingType EqualizerTraining
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the half subcarrier shift flag.
        /// </summary>
        public virtual bool HalfSubcarrierShift
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the link type.
        /// </summary>
        public virtual LinkDirection LinkType
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the meas interval slots.
        /// </summary>
        public virtual int MeasIntervalSlots
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the meas interval symbols.
        /// </summary>
        public virtual int MeasIntervalSymbols
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the meas offset slots.
        /// </summary>
        public virtual int MeasOffsetSlots
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the meas offset symbols.
        /// </summary>
        public virtual int MeasOffsetSymbols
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
        /// Gets the PDCCH allocation of the given subframe.
        /// </summary>
        public virtual int PdcchAllocation(int subFrame)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// Sets the PDCCH allocation of the given subframe.
        /// </summary>
        public virtual void PdcchAllocation(int subFrame, int newval)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// Gets or sets the pilot track ampl flag.
        /// </summary>
        public virtual bool PilotTrackAmpl
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the pilot track phase flag.
        /// </summary>
        public virtual bool PilotTrackPhase
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the pilot track timing flag.
        /// </summary>
        public virtual bool PilotTrackTiming
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the PSCH scale factor.
        /// </summary>
        public virtual double PSCHScaleFactor
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the rb auto detect flag.
        /// </summary>
        public virtual bool RbAutoDetect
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
        /// Gets the reference signal subcarrier offset of the given subframe.
        /// </summary>
        public virtual int RsSubcarrierOffset(int subFrame)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// Sets the reference signal subcarrier offset of the given subframe.
        /// </summary>
        public virtual void RsSubcarrierOffset(int subFrame, int newval)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// Sets the demodulation parameters to the defaults of the given standard.
        /// </summary>
        public virtual void SetDefault(StandardsType newval)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// Gets or sets the symbol time adjust.
        /// </summary>
        public virtual double SymbolTimeAdjust
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the sync type.
        /// </summary>
        public virtual SynchronizationType SyncType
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
        /// Gets or sets the tx antenna.
        /// </summary>
        public virtual AntennaPortType TxAntenna
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the UL center index shift flag.
        /// </summary>
        public virtual bool ULCenterIndexShift
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the ULDMRS scale factor.
        /// </summary>
        public virtual double ULDMRSScaleFactor
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the zadoff chu index.
        /// </summary>
        public virtual int ZadoffChuIndex
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }
        #endregion
	}
}
