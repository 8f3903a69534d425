namespace Agilent.Vsa.Instrument {
    using System.Windows.Forms;
    using System.ComponentModel;
    using System;

    /// <summary>
    /// The DigDemod1xEVDO class can do digital demodulation on a 1x-EV-DO Release 0 waveform. 
    /// The <B>DigDemod1xEVDO</B> measurement has the following result types, and result lengths, that are defined in the base-class measurement. The result types are: 
    /// VectorMagnitude (Vector, length = TotalSlotNumber), I (Vector, length = TotalSlotNumber), Q (Vector, length = TotalSlotNumber), Phase (Vector, length = TotalSlotNumber), 
    /// EVM (Scalar, length = 1), MagnitudeError (Scalar, length = 1), MagnitudeErrorRMS (Scalar, length = 1), 
    /// PhaseError (Scalar, length = 1), PhaseErrorRMS (Scalar, length = 1), SymbolPoints (ConstPoly, length = NitemMeas x=128), IQPoints (ConstPoly, length = NitemMeas x=128), 
    /// CarrierLeakge (Scalar, length = 1), FrequencyError (Scalar, length = 1), SymbolRate (Scalar, length = 1), ChipRate (Scalar, length = 1), PilotPower (Scalar, length = 1), 
    /// MACPower (Scalar, length = 1), DataPower (Scalar, length = 1), DataOnePower (Scalar, length = 1), otal8PSKPower (Scalar, length = 1), Total16QAMPower (Scalar, length = 1),  
    /// TotalQPSKPower (Scalar, length = 1), PreamblePower (Scalar, length = 1), Gain (Scalar, length = 1), ChannelWeights (Vector, length = 64), ChannelEVM (Vector, length = 64).  
    /// </summary>
    public abstract class DigDemod1xEVDO : AnalyzerBase {
        /// <summary>
        /// The parameterless constructor is internal, so only classes in this assembly can derive
        /// from DigDemod1xEVDO; callers obtain an instance through the library instead of
        /// constructing one.
        /// </summary>
        internal DigDemod1xEVDO() : base() {
        }
        /// <summary>
        /// The Application is passed straight to AnalyzerBase, which holds it; this class keeps no
        /// state of its own.
        /// </summary>
        internal DigDemod1xEVDO(Application oApp) : base(oApp) {
        }

        /// <summary>
        /// Indicates either fwd or rev direction.  Note that it is important to set the proper direction because other settings are dependent on this value.
        /// </summary>
        public enum DirectionType {
            /// <summary>
            ///Direction is forward (from base-station to mobile).
            /// </summary>
            Fwd,
            /// <summary>
            /// Direction is reverse (from mobile to base-station).
            /// </summary>
            Rev
        }

        /// <summary>
        /// Sets which TDM channels to demod when in FWD direction.
        /// </summary>
        public enum FwdTDMChanType {
            /// <summary>
            /// Preamble is demodulated and displayed.
            /// </summary>
            Preamble = 1,
            /// <summary>
            /// Pilot is demodulated and displayed.
            /// </summary>
            Pilot = 2,
            /// <summary>
            /// MAC is demodulated and displayed.
            /// </summary>
            MAC = 4,
            /// <summary>
            /// Data is demodulated and displayed.
            /// </summary>
            Data = 8
        }

        /// <summary>
        /// Sets which Active Channel to demod when in FWD direction.
        /// </summary>

        public enum FwdActiveChanType {
            /// <summary>
            /// No active channel is selected.  
            /// </summary>
            None,
            /// <summary>
            /// Data is demodulated and displayed.  
            /// </summary>
            Data
        }

        /// <summary>
        /// Sets which Active Channel to demod when in REV direction.
        /// </summary>
        [FlagsAttribute]
        public enum RevActiveChanType {
            /// <summary>
            /// No active channel is selected.  
            /// </summary>
            None = 0,
            /// <summary>
            /// Data is demodulated and displayed.  
            /// </summary>
            Data = 1,
            /// <summary>
            /// ACK is demodulated and displayed.  
            /// </summary>
            ACK = 2,
            /// <summary>
            /// DRC is demodulated and displayed.  
            /// </summary>
            DRC = 4,
            /// <summary>
            /// Rev Pilot is demodulated and displayed.  
            /// </summary>
            Pilot = 8,
            /// <summary>
            /// All possible active channels are demodulated and displayed.  
            /// </summary>
            All = 15
        }

        /// <summary>
        /// Method of channel detection
        /// </summary>
        public enum ActiveChanDetectType {
            /// <summary>
            /// Automatic mode measures the shape of the constellation diagram and adjusts its own walsh spreading code length until it finds a valid demodulation.
            /// </summary>
            Auto = 0,
            /// <summary>
            /// The code length searching routine is skipped and the walsh code length is set to PreDefinedCodeLength.  The demod proceeds as if it was successful in finding constellation locations.
            /// </summary>
            PreDef = 1,
            /// <summary>
            /// If the channel is detected that lies in the spreading code space, then it is demodulated, regardless if #ActiveChannels say it is there or not.  For example, set reverse Term2 only.  Setup 1xEV-DO demod to REV, ActiveChannel None, Semi detect active.  Now, Term2 is spreading in space 5,12.  1xEV-DO demod will run through its search routine until it eventually finds a match.  If this were set to traditional mode, it would declair Term2 inactive when in fact it lies in space 5,12 and in an inactive channel.
            /// </summary>
            Semi = 2
        }

        /// <summary>
        /// Formats used on the Forward Direction.
        /// </summary>
        public enum ModFormatType {
            /// <summary>
            /// 1xEV-DO on the fwd link uses QPSK modulation 
            /// </summary>
            QPSK = 0,
            /// <summary>
            /// 1xEV-DO on the fwd link uses 8-PSK modulation 
            /// </summary>
            PSK8 = 1,
            /// <summary>
            /// 1xEV-DO on the fwd link uses 16-QAM modulation 
            /// </summary>
            QAM16 = 2
        }

        /// <summary>
        /// Method by which measure interval is driven.
        /// </summary>
        public enum ResultUnitsType {
            /// <summary>
            /// The measurement interval is always slots
            /// </summary>
            Slots = 0,
            /// <summary>
            /// The measurement interval adjusts to include the requested number of seconds
            /// </summary>
            Seconds = 1
        }
        /// <summary>
        /// Direction of the analysis.  Valid settings are <code>Fwd</code> and <code>Rev</code>.
        /// </summary>
        public abstract DigDemod1xEVDO.DirectionType Direction {
            // Forward and reverse links use different channel sets, so set Direction before the
            // channel, code and mask properties that depend on it.
            get;
            set;
        }
        /// <summary>
        /// Sets the data to the default setting for analysis in the specified <code>direction</code>.
        /// </summary>
        /// <param name="direction">Direction to be default.</param>
        public abstract void SetDefault(DigDemod1xEVDO.DirectionType direction);
        /// <summary>
        /// Invert incoming signal. 
        /// </summary>
        public abstract bool MirrorFreq {
            get;
            set;
        }
        /// <summary>
        /// Normalizes the EVM to 3GPP or cdma2000 numbers. 
        /// </summary>
        /// <remarks>
        /// <para>It does this by simply scaling the EVM by 3GPP/1xEV-DOlate.</para>
        /// </remarks>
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
        public abstract DigDemod3G.IQBranchType IQBranch {
            get;
            set;
        }
        /// <summary>
        /// Indicates if Preamble is to be included in the analysis calculations.  The Preamble,
        /// if included, is the first 192 chips of the waveform, over which the channels are transmitted in the same fashion
        /// as in the traffic chips.  This should only be used if it is known that the radio signal has a full Preamble.  When
        /// this parameter is set true, the analysis input window should be set to include the first 192 chip preamble, since
        /// this will increase the analysis accuracy.
        /// </summary>
        public abstract bool IncludePreamble {
            get;
            set;
        }
        /// <summary>
        /// This parameter, if set to <code>true</code>, indicates that a preamble, if found, will
        /// automatically be included in the analysis.  Although explicitly setting <code>IncludePreamble</code> to
        /// <code>true</code> improves the analysis accuracy, it may be convenient to indicate that the analysis
        /// be performed with the preamble without having to explicitly specify the preamble inclusion.  The peamble
        /// used in this auto detection case is defined by <code>PreambleLength</code>.
        /// </summary>
        public abstract bool PreambleAutoDetect {
            // PreambleLength only takes effect while this is true.
            get;
            set;
        }
        /// <summary>
        /// The length of the preamble used when <code>PreambleAutoDetect</code> is <code>true</code>.
        /// </summary>
        public abstract int PreambleLength {
            get;
            set;
        }
        /// <summary>
        /// The measurement can combine the I, Q, and ChannelCorrectedIQ results and return only the combined results.
        /// </summary>
        public abstract bool IQCombined {
            get;
            set;
        }
        /// <summary>
        /// Properly demods the data if Tx1 and Tx2 were TDMed for an arbitrary number of slots.
        /// </summary>
        public abstract bool CompositeCombineTDM {
            get;
            set;
        }

        /// <summary>
        /// Sets the Forward 1xEV-DO Active Channel to demod.
        /// </summary>
        public abstract DigDemod1xEVDO.FwdActiveChanType FwdActiveChannel {
            // This is read when Direction is Fwd; RevActiveChannel is the reverse-link
            // counterpart.
            get;
            set;
        }
        /// <summary>
        /// Sets the Reverse 1xEV-DO Traffic Channel to demod.
        /// </summary>
        public abstract DigDemod1xEVDO.RevActiveChanType RevActiveChannel {
            // RevActiveChanType is a flags enum, so channels can be combined; for example, Data |
            // DRC is 5, and All (15) is the OR of all four channel bits.
            get;
            set;
        }
        /// <summary>
        /// Sets the Forward 1xEV-DO Time Division Multiplexed Channel to demod.
        /// </summary>
        public abstract DigDemod1xEVDO.FwdTDMChanType FwdAnalysisChannel {
            // FwdTDMChanType values are powers of two (1, 2, 4, 8), but the enum has no Flags
            // attribute, so a combination such as Preamble | Pilot (3) prints as a number, not as
            // names.
            get;
            set;
        }
        /// <summary>
        /// Indicates the modulation scheme on the forward link.
        /// </summary>
        public abstract DigDemod1xEVDO.ModFormatType FwdDataModType {
            get;
            set;
        }

        /// <summary>
        /// Sets the result length.
        /// </summary>
        public abstract double ResultLen {
            // This is a double here, while the 3G and 3GPP classes use an int slot count for the
            // same property, so values cannot be copied across unchanged.
            get;
            set;
        }

        /// <summary>
        /// Sets the window duration for each iteration of the measurement interval, in unit of seconds.  
        /// </summary>
        public abstract double MeasInterval {
            get;
            set;
        }
        /// <summary>
        /// Sets the offset into the analysis where the measurement interval begins.
        /// </summary>
        public abstract double MeasOffset {
            get;
            set;
        }
        /// <summary>
        /// Sets the chip rate as seen by the demod.
        /// </summary>
        public abstract double ChipRate {
            get;
            set;
        }
        /// <summary>
        /// Sets the scrambling code mask, in XOX format.
        /// </summary>
        public abstract string LongCodeMask {
            get;
            set;
        }
        /// <summary>
        /// Sets the scrambling code mask to use on the Q branch of the spreending, in XOX format.
        /// </summary>
        public abstract string LongCodeMaskQ {
            get;
            set;
        }
        /// <summary>
        /// Sets the amount of offset into the PN stream that is needed to be taken out before demodulation can occur.
        /// </summary>
        public abstract int PNOffset {
            get;
            set;
        }
        /// <summary>
        /// Sets the physical length of the Walsh code.
        /// </summary>
        public abstract int WalshCodeLength {
            get;
            set;
        }
        /// <summary>
        /// Sets the number on the Walsh code tree that was assigned to the Active Channel.
        /// </summary>
        public abstract int WalshCodeNumber {
            get;
            set;
        }
        /// <summary>
        /// Walsh code length used for the Component Analysis.
        /// </summary>
        public abstract int CDLWalshCodeLength {
            get;
            set;
        }

        /// <summary>
        /// Determines whether to use auto-detection found in the incoming signal, shape mode found in the baseband constellation, or a manual selection of the active channel (which enables the you to choose semi-auto detection mode).
        /// </summary>
        /// <remarks>
        /// <para>If the ActiveChannelDetectionMode is Auto, then the measurement automatically adjusts the Walsh code space and searches for the proper demodulation. Setting this parameter to Auto damages any attempt to change to an alternate active channel from those set when the ActiveChannelDetectionMode was set to Auto.</para>
        /// <para>If the ActiveChannelDetectionMode is PreDef (predefined) and the Auto mode is bypassed, a semi-auto detection must be in use. Since the 1xEV-DO standard permits multiple channels to be active simultaneously, you can use your knowledge of the incoming signal to specify specific channels for analysis. This helps improve analysis speed. This is "semi-auto" mode because under these conditions the measurement does not have the ability to automatically determine whether a channel is active. The accuracy of the results may likewise be affected.</para>
        /// <para>In the situation where extraneous channels are active with a device-under-test (DUT) channel, setting the ActiveChannelDetectionMode to Semi enables setting the channel-detection mode to maximum-power. Therefore, if the Reverse 1xEV-DO Traffic1-1.  This basically means that the measurement assumes that a channel is active, and for a given Gold code, includes it in the demodulation of the channel with the most amount of power.</para>
        /// <para>If the ActiveChannelDetectionMode is Semi, then an extra channel is assumed active in the spreading code space being detected and embrace it in the demodulation. ActiveChannelDetectionMode states determine how the measurement computes EVM and channel-power results. <block> <list type="table"> <item><term> Mode </term> <term></term> <description> Each Result Computed On...</description></item>
        /// <item><term>Auto</term><term></term><description>Any channel the measurement finds to be active will have EVM and other results computed</description></item>
        /// <item><term>Semi</term><term></term><description>Any channel the measurement finds to be active and any channel the measurement assumes to be active will have EVM and other results computed</description></item>
        /// <item><term>Pre Def</term><term></term><description>Any channel the instrument is configured as active will have EVM and other results computed</description></item></block></para>
        /// </remarks>
        public abstract DigDemod1xEVDO.ActiveChanDetectType ActiveChannelDetectionMode {
            // Auto, PreDef and Semi are 0, 1 and 2; these numbers are what pass through the COM
            // interface, so reordering the enum would change the meaning of stored settings.
            get;
            set;
        }

        /// <summary>
        /// Enables the multi-carrier filter. 
        /// </summary>
        public abstract bool MultiCarrierFilter {
            get;
            set;
        }

    }

    /// <summary>
    /// Do not use the <b>Agilent.Vsa.Instrument.DigDemod1xEVDOSafe</b> object. The object is used for COM interface and error checking. 
    /// </summary>
    internal class DigDemod1xEVDOSafe : DigDemod1xEVDO {
        /// <summary>
        /// This stub has no state: every getter returns a fixed default and every setter discards
        /// its value, so reading back a value just written gives the default, not the written
        /// value.
        /// </summary>
        internal DigDemod1xEVDOSafe(Application oApp)
            : base(oApp) {
        }
        /// <summary>
        /// Direction is always Fwd here, whatever was set.
        /// </summary>
        public override DigDemod1xEVDO.DirectionType Direction {
            get {
                return DigDemod1xEVDO.DirectionType.Fwd;
            }
            set {
                return;
            }
        }
        /// <summary>
        /// This does nothing, so Direction stays at Fwd.
        /// </summary>
        public override void SetDefault(DigDemod1xEVDO.DirectionType direction) {
            return;
        }
        public override bool MirrorFreq {
            get {
                return false;
            }
            set {
                return;
            }
        }
        public override bool Normalize {
            get {
                return false;
            }
            set {
                return;
            }
        }
        public override bool IncludeIQOffset {
            get {
                return false;
            }
            set {
                return;
            }
        }
        /// <summary>
        /// This uses the enum from DigDemod3G, which also has an IQ (2) member that the 1xEV-DO
        /// interface shares.
        /// </summary>
        public override DigDemod3G.IQBranchType IQBranch {
            get {
                return DigDemod3G.IQBranchType.I;
            }
            set {
                return;
            }
        }
        public override bool IncludePreamble {
            get {
                return false;
            }
            set {
                return;
            }
        }
        public override bool PreambleAutoDetect {
            get {
                return false;
            }
            set {
                return;
            }
        }
        public override int PreambleLength {
            get {
                return 0;
            }
            set {
                return;
            }
        }
        public override bool IQCombined {
            get {
                return false;
            }
            set {
                return;
            }
        }
        public override bool CompositeCombineTDM {
            get {
                return false;
            }
            set {
                return;
            }
        }
        public override DigDemod1xEVDO.FwdActiveChanType FwdActiveChannel {
            get {
                return DigDemod1xEVDO.FwdActiveChanType.None;
            }
            set {
                return;
            }
        }
        public override DigDemod1xEVDO.RevActiveChanType RevActiveChannel {
            get {
                return DigDemod1xEVDO.RevActiveChanType.None;
            }
            set {
                return;
            }
        }
        /// <summary>
        /// This returns Preamble (1), the lowest of the TDM channel values.
        /// </summary>
        public override DigDemod1xEVDO.FwdTDMChanType FwdAnalysisChannel {
            get {
                return DigDemod1xEVDO.FwdTDMChanType.Preamble;
            }
            set {
                return;
            }
        }
        /// <summary>
        /// The default forward modulation here is PSK8 (1), not QPSK (0).
        /// </summary>
        public override DigDemod1xEVDO.ModFormatType FwdDataModType {
            get {
                return DigDemod1xEVDO.ModFormatType.PSK8;
            }
            set {
                return;
            }
        }
        public override double ResultLen {
            get {
                return 0;
            }
            set {
                return;
            }
        }
        public override double MeasInterval {
            get {
                return 0;
            }
            set {
                return;
            }
        }
        public override double MeasOffset {
            get {
                return 0;
            }
            set {
                return;
            }
        }
        public override double ChipRate {
            get {
                return 0;
            }
            set {
                return;
            }
        }
        /// <summary>
        /// The mask getters return an empty string rather than null, so callers can take the length
        /// or compare without a null check.
        /// </summary>
        public override string LongCodeMask {
            get {
                return "";
            }
            set {
                return;
            }
        }
        public override string LongCodeMaskQ {
            get {
                return "";
            }
            set {
                return;
            }
        }
        public override int PNOffset {
            get {
                return 0;
            }
            set {
                return;
            }
        }
        public override int WalshCodeLength {
            get {
                return 0;
            }
            set {
                return;
            }
        }
        public override int WalshCodeNumber {
            get {
                return 0;
            }
            set {
                return;
            }
        }
        public override int CDLWalshCodeLength {
            get {
                return 0;
            }
            set {
                return;
            }
        }
        /// <summary>
        /// Auto (0) is the default, matching the first enum value.
        /// </summary>
        public override DigDemod1xEVDO.ActiveChanDetectType ActiveChannelDetectionMode {
            get {
                return DigDemod1xEVDO.ActiveChanDetectType.Auto;
            }
            set {
                return;
            }
        }
        public override bool MultiCarrierFilter {
            get {
                return false;
            }
            set {
                return;
            }
        }

    }
}
