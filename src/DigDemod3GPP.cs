namespace Agilent.Vsa.Instrument {
    using System.Windows.Forms;
    using System.ComponentModel;
    using System;

    /// <summary>
    /// The <b>Agilent.Vsa.Instrument.DigDemod3GPP</b> measurement can do demodulation on a 3GPP Rel'9 waveform. 
    /// <para>The <b>DigDemod3GPP</b> has the following result types: </para>
    /// <list type="table">
    /// <listheader> <term>tag name</term> <term>description</term> <term>length</term> <term>type</term></listheader>
    /// <item><term>I</term> <term>In-phase baseband demodulated values.</term> <term>Vector,length= MXSCRL*(MeasInterval*Slots/MsPerPeriod+1)</term> <term>Data Vector</term></item>
    /// <item><term>Q</term><term>Quadrature baseband demodulated values.</term> <term>Vector,MXSCRL*(MeasInterval*Slots/MsPerPeriod+1)</term> <term>Data Vector</term></item>
    /// <item><term>VectorMagnitude</term><term> Magnitude of the modulation vector.</term> <term>Vector,MXSCRL*(MeasInterval*Slots/MsPerPeriod+1)</term> <term>Data Vector</term></item>
    /// <item><term>Phase </term><term> Phase angle of the modulation vector.</term> <term>Vector,MXSCRL*(MeasInterval*Slots/MsPerPeriod+1)</term> <term>Data Vector</term></item>
    /// <item><term>EVM</term> <term>Error-vector magnitude over the analysis interval.</term> <term>Scalar, length= 1.</term> <term>Scalar return</term></item>
    /// <item><term>MagnitudeError </term> <term> Magnitude-error modulation domain measurement.</term> <term>Scalar, length= 1.</term> <term>Scalar return</term></item>
    /// <item><term> MagnitudeErrorRMS</term> <term>RMS magnitude-error modulation domain measurment.</term> <term>Scalar, length= 1.</term> <term>Scalar return</term></item>
    /// <item><term>PhaseError </term><term> Phase-error modulation domain measurement.</term> <term>Scalar, length= 1.</term> <term>Scalar return</term></item>
    /// <item><term> PhaseErrorRMS</term> <term> RMS phase-error modulation domain measurment.</term> <term>Scalar, length= 1.</term> <term>Scalar return</term></item>
    /// <item><term> SymbolPoints</term> <term>Demodulated values.</term> <term>Constellation, length =MXSCRL*(MeasInterval*Slots/MsPerPeriod+1)</term> <term>Constellation</term></item>
    /// <item><term> IQPoints</term> <term>Demodulated I/Q vector values.</term> <term>Constellation, length = MXSCRL*(MeasInterval*Slots/MsPerPeriod+1).</term> <term>Constellation</term></item>
    /// <item><term>CarrierLeakage </term><term>DC offset on the analysis.</term> <term>Scalar, length= 1.</term> <term>Scalar return</term></item>
    /// <item><term>FrequencyError </term> <term> Difference between ideal input frequency</term> <term>Scalar, length= 1.</term> <term>Scalar return</term></item>
    /// <item><term> SymbolRate</term> <term>Symbol rate as seen by the demodulator.</term> <term>Scalar, length= 1.</term> <term>Scalar return</term></item>
    /// <item><term> ChipRate</term> <term>Chip rate as seen by the demodulator.</term> <term>Scalar, length= 1.</term> <term>Scalar return</term></item>
    /// </list>
    /// <para>The results vary depending on the direction. You can also extract ChannelWeights and ChannelEVM, which describe the power and EVM, respectively for each Walsh code that is demodulated.</para>
    /// </summary>
    public abstract class DigDemod3GPP : AnalyzerBase {
        /// <summary>
        /// The constructor is internal, limiting subclasses to this assembly.
        /// </summary>
        internal DigDemod3GPP() : base() {
        }
        /// <summary>
        /// The Application is stored in AnalyzerBase.
        /// </summary>
        internal DigDemod3GPP(Application oApp) : base(oApp) {
        }
        /// <summary>
        /// Direction to be analyzed for 3GPP.
        /// </summary>
        public enum DirectionType {
            /// <summary>
            ///Down is down-link (from base-station to mobile).  This also includes "Forward".
            /// </summary>
            Down,
            /// <summary>
            /// Up is up-link (from mobile to base-station).  This also includes "Reverse".
            /// </summary>
            Up
        }
        /// <summary>
        /// Enumeration of valid channel modulation schemes for the WCDMAUplink.
        /// </summary>
        public enum ChanModSchemeType {
            /// <summary>
            /// The channel modulation scheme is QPSK.
            /// </summary>
            QPSK = 0,
            /// <summary>
            /// The channel modulation scheme is QAM16.
            /// </summary>
            QAM16 = 1,
            /// <summary>
            /// The channel modulation scheme is QAM64
            /// </summary>
            QAM64 = 2
        }
        /// <summary>
        /// Enumeration of valid up-link channel modulation schemes.
        /// </summary>
        public enum ChanModSchemeUpType {
            /// <summary>
            /// The channel modulation scheme is BPSK.
            /// </summary>
            BPSK = 0,
            /// <summary>
            /// The channel modulation scheme is 4PAM.
            /// </summary>
            PAM4 = 1
        }
        /// <summary>
        /// Uplink frequency error tolerance range.
        /// </summary>
        public enum FreqTolRangeType {
            /// <summary>
            /// Normal tolerance range.
            /// </summary>
            Normal = 0,
            /// <summary>
            /// Wide tolerance range.
            /// </summary>
            Wide = 1
        }
        /// <summary>
        /// Valid IQ Branch.
        /// </summary>
        public enum IQBranchType {
            /// <summary>
            /// I Branch
            /// </summary>
            I = 0,
            /// <summary>
            /// The Q Branch.
            /// </summary>
            Q = 1
        }
        /// <summary>
        /// Long Scrambling Code Type.
        /// </summary>
        public enum ScrambleCode3GType {
            /// <summary>
            /// Standard scrambling as defined in the cdma2000 specification.
            /// </summary>
            Std = 0,
            /// <summary>
            /// Use scrambling code for the left branch of downlink compressed mode.
            /// </summary>
            Left = 1,
            /// <summary>
            /// Use scrambling code for the right branch of downlink compressed mode.
            /// </summary>
            Right = 2
        }
        /// <summary>
        /// The synchronization type for up link wave form.  
        /// </summary>
        public enum Sync3GType {
            /// <summary>
            /// If a Common Pilot Channel (CPICH) is used to set start of frame and frame frequency.
            /// </summary>
            CPICH = 0,
            /// <summary>
            /// If a Sync Channel (SCH) is used to set start of frame and frame.
            /// </summary>
            SCH = 1,
            /// <summary>
            /// If a 2CPICH is used to set start of frame and frame frequency.
            /// </summary>
            A2CPICH = 2,
            /// <summary>
            /// If a symbol position is used to set start of frame.
            /// </summary>
            Symbol = 3
        }
        /// <summary>
        /// The Sync Channel Type for Up Link.
        /// </summary>
        public enum Sync3GUplinkType {
            /// <summary>
            /// Set using the DPCCH
            /// </summary>
            DPCCH = 0,
            /// <summary>
            /// Set using the PRACH
            /// </summary>
            PRACH = 1
        }
 
        /// <summary>
        /// For a transport channel of UL-DPCCH-S256-35 type, specifies the UL-DPCCH-S256-35 subchannel.
        /// </summary>
        public enum THSDPCCHLocType {
            /// <summary>
            /// UL-DPCCH-S256-1-I
            /// </summary>
            S256_1_I = 0,
            /// <summary>
            /// UL-DPCCH-S256-32-Q detects when the up link is UL-DPCCH-S256-32-Q.
            /// </summary>
            S256_32_Q = 1,
            /// <summary>
            /// UL-DPCCH-S256-33-Q detects when the up link is UL-DPCCH-S256-33-Q.
            /// </summary>
            S256_33_Q = 2,
            /// <summary>
            /// UL-DPCCH-S256-64-Q detectswhen the up link is UL-DPCCH-S256-64-Q
            /// </summary>
            S256_64_Q = 3
        }
        /// <summary>
        /// Enumerates the WCDMA standard and test model defined testing capabilities.
        /// </summary>
        public enum TestModelType {
            /// <summary>
            /// No test-mode is used.
            /// </summary>
            None = 0,
            /// <summary>
            /// Test-mode 1 with 16 channels.  Set the MultiChanEst property to true when using this mode.
            /// </summary>
            Mod1_D16_SC = 1,
            /// <summary>
            /// Test-mode 1 with 32 channels.  Set the MultiChanEst property to true when using this mode.
            /// </summary>
            Mod1_D32_SC = 2,
            /// <summary>
            /// Test-mode 1 with 64 channels.  Set the MultiChanEst property to true when using this mode.
            /// </summary>
            Mod1_D64_SC = 3,
            /// <summary>
            /// Test-mode 1 with 16 channels.  Set the MultiChanEst property to true when using this mode.
            /// </summary>
            Mod1_D16 = 4,
            /// <summary>
            /// Test-mode 1 with 32 channels.  Set the MultiChanEst property to true when using this mode.
            /// </summary>
            Mod1_D32 = 5,
            /// <summary>
            /// Test-mode 1 with 64 channels.  Set the MultiChanEst property to true when using this mode.
            /// </summary>
            Mod1_D64 = 6,
            /// <summary>
            /// Test-mode 2, 32 UL-DPDCH. 
            /// </summary>
            Mod2_SC = 7,
            /// <summary>
            /// Test-mode 2, 32 UL-DPDCH. 
            /// </summary>
            Mod2 = 8,
            /// <summary>
            /// Test-mode 3 with 64 QAM, 2 UL-DPDCH.  Set the MultiChanEst property to true when using this mode.
            /// </summary>
            Mod3_D16_SC = 9,
            /// <summary>
            /// Test-mode 3 with 64 QAM, 4 UL-DPDCH.  Set the MultiChanEst property to true when using this mode.
            /// </summary>
            Mod3_D32_SC = 10,
            /// <summary>
            /// Test-mode 3 with 64 QAM, 2 UL-DPDCH.  Set the MultiChanEst property to true when using this mode.
            /// </summary>
            Mod3_D16 = 11,
            /// <summary>
            /// Test-mode 3 with 64 QAM, 4 UL-DPDCH.  Set the MultiChanEst property to true when using this mode.
            /// </summary>
            Mod3_D32 = 12,
            /// <summary>
            /// Test-mode 4 with compressed mode.  Set the MultiChanEst property to true when using this mode.
            /// </summary>
            Mod4_CP = 13,
            /// <summary>
            /// Test-mode 4 with compressed mode.  Set the MultiChanEst property to true when using this mode.
            /// </summary>
            Mod4 = 14,
            /// <summary>
            /// Corresponds to HSDPA tests with 2 HS-SCCHs, 6 HS-DPSCCHs and compressd mode.  Set the MultiChanEst property to true when using this mode.
            /// </summary>
            Mod5_HS2_D6 = 15,
            /// <summary>
            /// Corresponds to HSDPA tests with 4 HS-SCCHs, 14 HS-DPSCCHs and compressd mode.  Set the MultiChanEst property to true when using this mode.
            /// </summary>
            Mod5_HS4_D14 = 16,
            /// <summary>
            /// Corresponds to HSDPA tests with 8 HS-SCCHs, 30 HS-DPSCCHs and compressd mode.  Set the MultiChanEst property to true when using this mode.
            /// </summary>
            Mod5_HS8_D30 = 17,
            /// <summary>
            /// Corresponds to HSPA+ test setup 1, 6.2.4.2.1.  This test contains the HS-DPCCH, HS-PDSCH operating in CLTD mode, E-DPCCH, E-DPDCH along with a DPCCH, DPDCH and PunctPilot.  Analysis is performed on the DPCCH and the DPDCH during non-compressed mode. 
            /// </summary>
            Mod6 = 18
        }

        /// <summary>
        /// Direction of the analysis.  Valid settings are <code>Down</code> and <code>Up</code>.
        /// </summary>
        public abstract DigDemod3GPP.DirectionType Direction {
            // This uses a separate two-value enum, so values do not convert to
            // DigDemod3G.Direction3GType by name aliases such as Forward.
            get;
            set;
        }
        /// <summary>
        /// Sets the data to the default setting for analysis then sets the analysis to the specified <code>direction</code>.
        /// </summary>
        /// <param name="direction">Direction.</param>
        public abstract void SetDefault(DigDemod3GPP.DirectionType direction);
        /// <summary>
        /// <code>MirrorFreq</code>, when <code>true</code>, inverts the incoming signal.
        /// </summary>
        public abstract bool MirrorFreq {
            get;
            set;
        }
        /// <summary>
        /// Normalizes the EVM to 3GPP numbers.  It does this by simply scaling the EVM by 3GPP/206.
        /// </summary>
        public abstract bool Normalize {
            get;
            set;
        }
        /// <summary>
        /// Indicates if IQOffset is to be included.  IQOffset is the amount of DC offset found in the input signal.
        /// </summary>
        public abstract bool IncludeIQOffset {
            get;
            set;
        }
        /// <summary>
        /// Sets which IQBranch to measure.
        /// </summary>
        public abstract DigDemod3GPP.IQBranchType IQBranch {
            get;
            set;
        }
        /// <summary>
        /// Set the result length (in slots).
        /// </summary>
        public abstract int ResultLen {
            get;
            set;
        }
        /// <summary>
        /// Sets the window duration for each iteration of the <code>MeasInterval</code> (in slots).
        /// </summary>
        public abstract int MeasInterval {
            get;
            set;
        }
        /// <summary>
        /// Sets the slot offset into the analysis (in slots) where this measurement should be taken.
        /// </summary>
        public abstract int MeasOffset {
            get;
            set;
        }
        /// <summary>
        /// Sets the scrambling code.
        /// </summary>
        public abstract int ScrambleCode {
            get;
            set;
        }
        /// <summary>
        /// Sets the scrambling code offset; can be used to compensate for uplink dynamic timing offset.
        /// </summary>
        public abstract int ScrambleCodeOffset {
            get;
            set;
        }
        /// <summary>
        /// Sets the ScrambleCode3G code type, valid settings are <code>DigDemod3GPP.ScrambleCode3GType.Std</code>, <code>DigDemod3GPP.ScrambleCode3GType.Left</code>, and <code>DigDemod3GPP.ScrambleCode3GType.Right</code>.
        /// </summary>
        public abstract DigDemod3GPP.ScrambleCode3GType ScrambleCodeType {
            get;
            set;
        }
        /// <summary>
        /// Sets the spreading code length.
        /// </summary>
        public abstract int SpreadCodeLength {
            get;
            set;
        }
        /// <summary>
        /// Set the channel code or the Walsh code index number.
        /// </summary>
        public abstract int CodeChannel {
            get;
            set;
        }
        /// <summary>
        /// Sets the code channel used for synchronization.
        /// </summary>
        public abstract int SyncCodeChan {
            get;
            set;
        }
        /// <summary>
        /// Sets the spreading code length used for synchronization.
        /// </summary>
        public abstract int SyncSpreadCodeLength {
            get;
            set;
        }
        /// <summary>
        /// Sets the synchronization type.  Valid settings are DigDemod3GPP.Sync3GType.CPICH, DigDemod3GPP.Sync3GType.SCH, DigDemod3GPP.Sync3GType.A2CPICH and DigDemod3GPP.Sync3GType.Symbol.
        /// </summary>
        public abstract Sync3GType SyncType {
            // This type is DigDemod3GPP.Sync3GType, with A2CPICH (2) and Symbol (3) added; it is a
            // different type from DigDemod3G.Sync3GType, so values do not assign across without a
            // cast.
            get;
            set;
        }
        /// <summary>
        /// The Sync Channel Type for the up-link.
        /// </summary>
        public abstract Sync3GUplinkType SyncTypeUplink {
            // This chooses the uplink sync source, DPCCH or PRACH, separately from SyncType.
            get;
            set;
        }
        /// <summary>
        /// Sets the slot offset for the uplink time-multipliexed DPCH
        /// </summary>
        public abstract int TDPCH {
            // This applies when TDPCHAuto is false; when auto detection is on, the slot offset is
            // found from the signal.
            get;
            set;
        }
        /// <summary>
        /// Automatic detection of the slot offset for the uplink time-multiplexed DPCH.
        /// </summary>
        public abstract bool TDPCHAuto {
            get;
            set;
        }
        /// <summary>
        /// Pre-sync signature setting for a transport channel of PRACH type.
        /// </summary>
        public abstract int PRACHPreSig {
            // This is used only when PRACHPreSigAuto is false.
            get;
            set;
        }
        /// <summary>
        /// Automatic detection of the pre-sync signature for a transport channel of PRACH type.
        /// </summary>
        public abstract bool PRACHPreSigAuto {
            get;
            set;
        }
        /// <summary>
        /// Test Model definition
        /// </summary>
        public abstract DigDemod3GPP.TestModelType TestModel {
            // Most TestModelType members ask for MultiChanEst to be true.
            get;
            set;
        }

        /// <summary>
        /// When <code>true</code>.  HSPA+ analysis is enabled.  It is assumed that HSPA+ is in operational mode.  For example, 2SF-2, 2SF-4, 2SF-16.  This enables an analysis that may contain signals with varying codelength, such as an HSPA+.  It is assumed that the first slot provides a reference for code length ocnfiguration.
        /// </summary>
        public abstract bool EnableHSDPA {
            get;
            set;
        }
        /// <summary>
        /// Chip rate to use for demodulation as seen by the receiver.
        /// </summary>
        public abstract double ChipRate {
            get;
            set;
        }
        /// <summary>
        /// Symbol rate to use for demodulation as seen by the receiver
        /// </summary>
        public abstract double SymbolRate {
            get;
            set;
        }

        /// <summary>
        /// Sets the Gauss filter alpha factor (default = 0.22).  3GPP specification requires 0.22.
        /// </summary>
        public abstract double FilterAlpha {
            get;
            set;
        }
        /// <summary>
        /// The channel modulation scheme for the up-link.
        /// </summary>
        public abstract DigDemod3GPP.ChanModSchemeType ChanModScheme {
            get;
            set;
        }
        /// <summary>
        /// Automatic detection of the up link channel modulations scheme.
        /// </summary>
        public abstract bool ChanModSchemeAuto {
            get;
            set;
        }
        /// <summary>
        /// Detection of the up-link slot format.
        /// </summary>
        public abstract int DpcchSlotFormat {
            get;
            set;
        }
        /// <summary>
        /// True when triggering 
        /// </summary>
        public abstract bool TriState {
            get;
            set;
        }
        /// <summary>
        /// Sets a level at which to begin triggering
        /// </summary>
        public abstract double TriStateThreshold {
            get;
            set;
        }
       
        /// <summary>
        /// When <code>True</code>, this specifies the amount of RRC filter.  When <code>false</code>, results in no RRC filtering.
        /// </summary>
        public abstract bool BypassRrcMeasFilter {
            get;
            set;
        }
        /// <summary>
        /// Walsh length used for the Component Analysis
        /// </summary>
        public abstract int CDLSpreadCodeLength {
            get;
            set;
        }
        /// <summary>
        /// Symbol rate used for the Component Analysis
        /// </summary>
        public abstract double CDLSymbolRate {
            get;
            set;
        }
        /// <summary>
        /// Gated modulation detection.
        /// </summary>
        public abstract bool GatedModulationDetect {
            get;
            set;
        }
        /// <summary>
        /// Up link  searches for traffic channels to determine whether the signal is continuously present.  Adjusts the power-level reference accordingly. Disable agged search can help if channels that are nominally inactive come into the active range under analysis.
        /// </summary>
        public abstract bool GatedActiveChanDetect {
            get;
            set;
        }
        /// <summary>
        /// Threshold for active channel (power dB) detection.  Specifies power level above which a channel is declared active.  Ignored when ActiveChannelThresholdAuto is True.  Note that the measurement may be unable to detect all active channels or may mistake noise as a traffic channel with too low a threshold. Setting the threshold too high may mean that some signals are not detected.  Adjust the value as needed to meet your measurement needs.
        /// </summary>
        public abstract double ActiveChannelThreshold {
            // This is ignored while ActiveChannelThresholdAuto is true.
            get;
            set;
        }
        /// <summary>
        /// Automatic scaling of threshold for active channel (power dB) detection.  Specifies power level above which a channel is declared active.  
        /// </summary>
        public abstract bool ActiveChannelThresholdAuto {
            get;
            set;
        }
        /// <summary>
        /// True causes the demodulation to be performed on the HS-DSCCH, E-DPCCH, E-DCPDCH, DPCCH and DPDCH channels. 
        /// </summary>
        public abstract bool IncludeSCH {
            get;
            set;
        }
        /// <summary>
        /// True indicates that the error, or difference, pertaining to the channel codes should be applied whereas false indicates otherwise.
        /// </summary>
        public abstract bool ChannelSuppressSCH {
            get;
            set;
        }
        // The members below are virtual, not abstract; DigDemod3GPPVsa and DigDemod3GPPSafe
        // override them.
        /// <summary>
        /// Up-link channel modulation scheme.  Valid settings are <code>BPSK</code> and <code>PAM4</code>.
        /// </summary>
        public virtual DigDemod3GPP.ChanModSchemeUpType ChanModSchemeUp {
            get {
                throw new NotImplementedException();
            }
            set {
                throw new NotImplementedException();
            }
        }
        /// <summary>
        /// When <code>true</code>, the up-link channel modulation scheme is detected automatically.
        /// </summary>
        public virtual bool ChanModSchemeUpAuto {
            get {
                throw new NotImplementedException();
            }
            set {
                throw new NotImplementedException();
            }
        }
        /// <summary>
        /// When <code>true</code>, DTX bursts are detected.
        /// </summary>
        public virtual bool DTXBurstDetect {
            get {
                throw new NotImplementedException();
            }
            set {
                throw new NotImplementedException();
            }
        }
        /// <summary>
        /// Enables HSPA analysis.
        /// </summary>
        public virtual bool EnableHSPA {
            get {
                throw new NotImplementedException();
            }
            set {
                throw new NotImplementedException();
            }
        }
        /// <summary>
        /// When <code>true</code>, transient periods are excluded from the analysis.
        /// </summary>
        public virtual bool ExcludeTransient {
            get {
                throw new NotImplementedException();
            }
            set {
                throw new NotImplementedException();
            }
        }
        /// <summary>
        /// When <code>true</code>, multi-channel estimation is used.
        /// </summary>
        public virtual bool MultiChanEst {
            get {
                throw new NotImplementedException();
            }
            set {
                throw new NotImplementedException();
            }
        }
        /// <summary>
        /// The PICH code number.
        /// </summary>
        public virtual int PICHCodeNumber {
            get {
                throw new NotImplementedException();
            }
            set {
                throw new NotImplementedException();
            }
        }
        /// <summary>
        /// The sub-measurement interval.
        /// </summary>
        public virtual int SubMeasInterval {
            get {
                throw new NotImplementedException();
            }
            set {
                throw new NotImplementedException();
            }
        }
        /// <summary>
        /// The sub-measurement offset.
        /// </summary>
        public virtual int SubMeasOffset {
            get {
                throw new NotImplementedException();
            }
            set {
                throw new NotImplementedException();
            }
        }
        /// <summary>
        /// The slot at which synchronization starts.
        /// </summary>
        public virtual int SyncStartSlot {
            get {
                throw new NotImplementedException();
            }
            set {
                throw new NotImplementedException();
            }
        }
        /// <summary>
        /// When <code>true</code>, the synchronization start slot is chosen automatically.
        /// </summary>
        public virtual bool SyncStartSlotAuto {
            get {
                throw new NotImplementedException();
            }
            set {
                throw new NotImplementedException();
            }
        }
        /// <summary>
        /// The <code>THSDPCCH</code> setting of the up-link analysis.
        /// </summary>
        public virtual int THSDPCCH {
            get {
                throw new NotImplementedException();
            }
            set {
                throw new NotImplementedException();
            }
        }
        /// <summary>
        /// For a transport channel of UL-DPCCH-S256-35 type, specifies the UL-DPCCH-S256-35 subchannel.
        /// </summary>
        public virtual DigDemod3GPP.THSDPCCHLocType THSDPCCHLocation {
            get {
                throw new NotImplementedException();
            }
            set {
                throw new NotImplementedException();
            }
        }
        /// <summary>
        /// Uplink frequency error tolerance range.  Valid settings are <code>Normal</code> and <code>Wide</code>.
        /// </summary>
        public virtual DigDemod3GPP.FreqTolRangeType UplinkFreqErrorTolRange {
            get {
                throw new NotImplementedException();
            }
            set {
                throw new NotImplementedException();
            }
        }
    }

    /// <summary>
    /// This class is only for COM interface and error checking.  Do not use <code>DigDemod3GPPSafe</code>.
    /// </summary>
    internal class DigDemod3GPPSafe : DigDemod3GPP {
        /// <summary>
        /// This stub ignores writes and returns fixed defaults, several of them non-zero.
        /// </summary>
        internal DigDemod3GPPSafe(Application oApp)
        : base(oApp) {
        }
        public override DigDemod3GPP.DirectionType Direction {
            get {
                return DigDemod3GPP.DirectionType.Down;
            }
            set {
                return;
            }
        }
        public override void SetDefault(DigDemod3GPP.DirectionType direction) {
            return;
        }

        public override bool MirrorFreq
        { 
            get { 
                return false;
            }
            set { 
                 return; 
            } 
        }
        public override bool Normalize
        { 
            get { 
                return false;
            } 
            set { 
                return; 
            } 
        }
        public override bool IncludeIQOffset
        {
            get {
                // Unlike the 1xEV-DO stub, this defaults to true.
                return true;
            }
            set {
                return;
            }
        }
        public override IQBranchType IQBranch
        {
            get {
                return DigDemod3GPP.IQBranchType.I;
            }
            set {
                return;
            }
        }
        public override int ResultLen
        {
            get {
                return 0;
            }
            set {
                return;
            }
        }
        public override int MeasInterval
        {
            get {
                return 0;
            }
            set {
                return;
            }
        }
        public override int MeasOffset
        {
            get {
                return 0;
            }
            set {
                return;
            }
        }
        public override int ScrambleCode 
        {
            get { 
                return 0;
            } 
            set { 
                 return;
            } 
        }
        public override int ScrambleCodeOffset 
        {
            get { 
                return 0;
            }
            set { 
                return; 
            }
        }
        public override ScrambleCode3GType ScrambleCodeType 
        {
            get { 
                return DigDemod3GPP.ScrambleCode3GType.Std;
            } 
            set { 
                 return;
            }
        }
        public override int SpreadCodeLength 
        {
            get { 
                return 0;
            } 
            set { 
                 return;
            }
        }
        public override int CodeChannel 
        {
            get { 
                return 0;
            }
            set { 
                 return;
            } 
        }
        public override int SyncCodeChan
        {
            get {
                return 0;
            }
            set {
                return;
            }
        }
        public override int SyncSpreadCodeLength
        {
            get {
                // The default sync spreading code length is 512, the one non-zero code length
                // among these stub defaults.
                return 512;
            }
            set {
                return;
            }
        }
        public override Sync3GType SyncType 
        {
            get { 
                return DigDemod3GPP.Sync3GType.CPICH;
            } 
            set { 
                 return;
            } 
        }

        public override bool EnableHSDPA 
        {
            get { 
                return false;
            }
            set { 
                 return;
            }
        }
        public override double ChipRate 
        {
             get { 
                    return 0;
             }
             set { 
                    return;
             } 
        }
        public override double SymbolRate 
        {
             get { 
                    return 0;
             }
             set { 
                 return;
             }
        }
        public override double FilterAlpha 
        {
             get { 
                 return 0;
             }
             set { 
                    return;
             } 
        }
        public override ChanModSchemeType ChanModScheme 
        {
            get { 
                // This returns QAM16 even though ChanModSchemeAuto also reports true.
                return DigDemod3GPP.ChanModSchemeType.QAM16;
            }
            set { 
                 return;
            }
        }
        public override bool ChanModSchemeAuto 
        {
             get { 
                    return true;
             }
             set { 
                    return;
             } 
        }
        public override int DpcchSlotFormat 
        {
             get { 
                    return 0;
             }
             set { 
                    return;
             } 
        }
        public override bool TriState 
        {
             get { 
                    return false;
             }
             set { 
                    return;
             } 
        }
        public override double TriStateThreshold 
        {
             get { 
                // The trigger threshold default is 0.5, while TriState reports false.
                return 0.5;
             }
             set { 
                    return;
             } 
        }
        public override bool BypassRrcMeasFilter 
        {
             get { 
                return false;
             }
             set { 
                    return;
             } 
        }
        public override int CDLSpreadCodeLength
        {
             get {
                return 0;
             }
             set {
                    return;
             }
        }
        public override double CDLSymbolRate
        {
             get {
                return 0;
             }
             set {
                    return;
             }
        }
        public override bool GatedModulationDetect 
        {
             get { 
                return false;
             }
             set { 
                    return;
             } 
        }
        public override bool GatedActiveChanDetect 
        {
             get { 
                return false;
             }
             set { 
                    return;
             } 
        }
        public override double ActiveChannelThreshold 
        {
             get { 
                // This returns -30, in power dB per the base comment; it only matters when
                // ActiveChannelThresholdAuto is false, and that getter returns true.
                return -30;
             }
             set { 
                    return;
             } 
        }
        public override bool ActiveChannelThresholdAuto 
        {
             get { 
                    return true;
             }
             set { 
                    return;
             } 
        }
        public override Sync3GUplinkType SyncTypeUplink 
        {
             get { 
                return DigDemod3GPP.Sync3GUplinkType.DPCCH;
             }
             set { 
                    return;
             } 
        }
        public override int TDPCH
        {
             get {
                return 0;
             }
             set {
                    return;
             }
        }
        public override bool TDPCHAuto
        {
             get {
                // This returns true, so a TDPCH read of 0 reflects auto mode, not a chosen offset.
                return true;
             }
             set {
                    return;
             }
        }
        public override int PRACHPreSig
        {
             get {
                return 0;
             }
             set {
                    return;
             }
        }
        public override bool PRACHPreSigAuto
        {
             get {
                // This returns true, so the PRACHPreSig value of 0 is not used.
                return true;
             }
             set {
                    return;
             }
        }
        public override TestModelType TestModel 
        {
             get { 
                    // This returns Mod1_D16_SC (1), not None (0), so callers reading it see a test
                    // model as active.
                    return DigDemod3GPP.TestModelType.Mod1_D16_SC;
             }
             set { 
                    return;
             } 
        }
        public override bool IncludeSCH 
        {
             get { 
                return true;
             }
             set { 
                    return;
             } 
        }
        public override bool ChannelSuppressSCH 
        {
             get { 
                return false;
             }
             set { 
                return;
             } 
        }
        public override DigDemod3GPP.ChanModSchemeUpType ChanModSchemeUp
        {
            get {
                return DigDemod3GPP.ChanModSchemeUpType.BPSK;
            }
            set {
                return;
            }
        }
        public override bool ChanModSchemeUpAuto
        {
            get {
                return false;
            }
            set {
                return;
            }
        }
        public override bool DTXBurstDetect
        {
            get {
                return false;
            }
            set {
                return;
            }
        }
        public override bool EnableHSPA
        {
            get {
                return false;
            }
            set {
                return;
            }
        }
        public override bool ExcludeTransient
        {
            get {
                return false;
            }
            set {
                return;
            }
        }
        public override bool MultiChanEst
        {
            get {
                return false;
            }
            set {
                return;
            }
        }
        public override int PICHCodeNumber
        {
            get {
                return 0;
            }
            set {
                return;
            }
        }
        public override int SubMeasInterval
        {
            get {
                return 0;
            }
            set {
                return;
            }
        }
        public override int SubMeasOffset
        {
            get {
                return 0;
            }
            set {
                return;
            }
        }
        public override int SyncStartSlot
        {
            get {
                return 0;
            }
            set {
                return;
            }
        }
        public override bool SyncStartSlotAuto
        {
            get {
                return false;
            }
            set {
                return;
            }
        }
        public override int THSDPCCH
        {
            get {
                return 0;
            }
            set {
                return;
            }
        }
        public override DigDemod3GPP.THSDPCCHLocType THSDPCCHLocation
        {
            get {
                return DigDemod3GPP.THSDPCCHLocType.S256_1_I;
            }
            set {
                return;
            }
        }
        public override DigDemod3GPP.FreqTolRangeType UplinkFreqErrorTolRange
        {
            get {
                return DigDemod3GPP.FreqTolRangeType.Normal;
            }
            set {
                return;
            }
        }

    }
}
