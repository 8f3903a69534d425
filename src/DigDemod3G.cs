namespace Agilent.Vsa.Instrument {
    using System.Windows.Forms;
    using System;

    /// <summary>
    /// The <b>Agilent.Vsa.Instrument.DigDemod3G</b> measurement class enables digital demodulation of CDMA2000 and WCDMA signals to be analyzed. This base class gives access to most of the settable measurement properties and results to be generated. Some properties, however, still reside in the child classes, (CDMA/EVDO in <b>DigDemod3GPP</b> and <b>DigDemod3GPP2</b> respectively) to ensure that only properties relevant to the standard measurement are available. Sub-classing instead of a single monolithic instrument results in a cleaner programming interface. 
    /// <para>The <b>Agilent.Vsa.Instrument.DigDemod3G</b> measurement has the following result types: </para>
    /// <list type="table">
    /// <listheader> <term>tag name</term> <term>description</term></listheader>
    /// <item><term>I</term> <term>In-phase baseband demodulated values.-Vector,length= MXSCRL*(MeasInterval*Slots/MsPerPeriod+1).</term></item>
    /// <item><term>Q</term><term>Quadrature baseband demodulated values. Vector, length= MXSCRL*(MeasInterval*Slots/MsPerPeriod+1).</term></item>
    /// <item><term>VectorMagnitude</term><term> Magnitude of the modulation vector. Vector, length= MXSCRL*(MeasInterval*Slots/MsPerPeriod+1).</term></item>
    /// <item><term>Phase </term><term> Phase angle of the modulation vector. Vector, length= MXSCRL*(MeasInterval*Slots/MsPerPeriod+1).</term></item>
    /// <item><term>EVM</term> <term>Error-vector magnitude over the analysis interval. Scalar, length= 1.</term></item>
    /// <item><term>MagnitudeError </term> <term> Magnitude-error modulation domain measurement. Scalar, length= 1.</term></item>
    /// <item><term> MagnitudeErrorRMS</term> <term>RMS magnitude-error modulation domain measurment. Scalar, length= 1.</term></item>
    /// <item><term>PhaseError </term><term> Phase-error modulation domain measurement. Scalar, length= 1.</term></item>
    /// <item><term> PhaseErrorRMS</term> <term> RMS phase-error modulation domain measurment. Scalar, length= 1.</term></item>
    /// <item><term> SymbolPoints</term> <term>Demodulated values. Constellation, length =MXSCRL*(MeasInterval*Slots/MsPerPeriod+1).</term></item>
    /// <item><term> IQPoints</term> <term>Demodulated I/Q vector values. Constellation, length = MXSCRL*(MeasInterval*Slots/MsPerPeriod+1).</term></item>
    /// <item><term>CarrierLeakage </term><term>DC offset on the analysis. Scalar, length= 1.</term></item>
    /// <item><term>FrequencyError </term> <term> Difference between ideal input frequency Scalar, length= 1.</term></item>
    /// <item><term> SymbolRate</term> <term>Symbol rate as seen by the demodulator. Scalar, length= 1.</term></item>
    /// <item><term> ChipRate</term> <term>Chip rate as seen by the demodulator. Scalar, length= 1.</term></item>
    /// </list>
    /// <para>The results vary depending on the direction. You can also extract ChannelWeights and ChannelEVM, which describe the power and EVM, respectively for each Walsh code that is demodulated The FilterAlpha property, which sets the roll-off factor , describes the filter during demodulation.</para>
    /// </summary>
    public abstract class DigDemod3G : AnalyzerBase {
        /// <summary>
        /// The constructor is internal, so types outside this assembly cannot derive from
        /// DigDemod3G.
        /// </summary>
        internal DigDemod3G() : base() {
        }
        /// <summary>
        /// The Application reference is kept by AnalyzerBase.
        /// </summary>
        internal DigDemod3G(Application oApp) : base(oApp) {
        }
        /// <summary>
        /// Indicates either Up or Down Direction.  Note that it is important to set the proper direction because other settings are dependent on this value.
        /// </summary>
        public enum Direction3GType {
            /// <summary>
            /// Down indicates a down-lin stimulus from base-station to mobile
            /// </summary>
            Down = 0,
            /// <summary>
            /// Up indicates an up-link stimulus from mobile to base-station.
            /// </summary>
            Up = 1,
            /// <summary>
            /// Equivalent to Down.
            /// </summary>
            Forward = 0,
            /// <summary>
            /// Equivalent to Up.
            /// </summary>
            Reverse = 1
        }
 
        /// <summary>
        /// Indicates the standard used for analysis, Either 3GPP or Cdma2000.  Note that it is important to set the proper direction because other settings are dependent on this value.
        /// </summary>
        public enum StandardsType {
           /// <summary>
           /// The incoming wform adheres to 3GPP Release 99.
           /// </summary>
           x3GPP = 0,
           /// <summary>
           /// The incoming wform adheres to cdma2000.
           /// </summary>
           Cdma2000 = 1
        }
 
        /// <summary>
        /// Indicates the Channel Modulation Scheme in the WCDMAUplink.
        /// </summary>
        public enum Sync3GType 
        {   
            /// <summary>
            /// A Common Pilot Channel (CPICH) is used to set start of frame and frame frequency.
            /// </summary>
            CPICH = 0,
            /// <summary>
            /// The Sync Channel (SCH) is used to set start of frame and frame.
            /// </summary>
            SCH = 1
        }

        /// <summary>
        /// Valid IQ Branch
        /// </summary>
        public enum IQBranchType 
        {   
            /// <summary>
            /// I Branch.
            /// </summary>
            I = 0,
            /// <summary>
            /// Q Branch.
            /// </summary>
            Q = 1,
            /// <summary>
            /// Both branches.
            /// </summary>
            IQ = 2
        }
        /// <summary>
        /// Long Scrambling Code Type.
        /// </summary>
        public enum ScrambleCode3GType 
        {
            /// <summary>
            /// Standard scrambling code as defined in the 3GPP/cdma2000 5 standards.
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
        /// Direction.
        /// </summary>
        public abstract DigDemod3G.Direction3GType Direction 
        {    
            // Forward and Reverse share the values of Down and Up (0 and 1), so the getter never
            // returns Forward or Reverse as a distinct value; Enum.ToString may print either name.
            get;
            set;
        }
 
        /// <summary>
        /// Sets the data to the default setting for analysis then sets the analysis to the specified <code>direction</code>.
        /// </summary>
        /// <param name="direction">Direction</param>
        public abstract void SetDefault(DigDemod3G.Direction3GType direction);
        
        /// <summary>
        /// Valid settings are <code>DigDemod3G.StandardsType.x3GPP</code> and <code>DigDemod3G.StandardsType.Cdma2000</code>.
        /// </summary>
        public abstract StandardsType Standard
        {    
             // Standard selects between the 3GPP and cdma2000 rules, and it governs other
             // settings, so set it together with Direction before the dependent ones.
             get;
             set;
        }
        /// <summary>
        /// <code>MirrorFreq</code>, when <code>true</code>, inverts the incoming signal.
        /// </summary>
        public abstract bool MirrorFreq 
        {    
             get;
             set;
        }
 
        /// <summary>
        /// Normalizes the EVM to 3GPP or cdma2000 numbers. It does this by simply scaling the EVM by 3GPP/cdma2000ate.
        /// </summary>
        public abstract bool Normalize 
        {    
             get;
             set;
        }
        /// <summary>
        /// Sets which IQBranch to measure.
        /// </summary>
        public abstract DigDemod3G.IQBranchType IQBranch 
        {    
             // This is the only one of the three classes whose IQBranchType includes IQ (both
             // branches).
             get;
             set;
        }
        /// <summary>
        /// Set the result length (in slots).
        /// </summary>
        public abstract int ResultLen 
        {
             // ResultLen, MeasInterval and MeasOffset are in slots, unlike the 1xEV-DO class,
             // where they are doubles.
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
        /// Sets the frame or slot offset into the analysis (in slots) where this measurement should be taken. It may be either negative or positive
        /// </summary>
        public abstract int MeasOffset {
            // Negative values are allowed, so the interval can start before the reference slot.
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
        /// Sets the scrambling code type.  Valid settings are DigDemod3G.ScrambleCode3GType.Std, DigDemod3G.ScrambleCode3GType.Left, and DigDemod3G.ScrambleCode3GType.Right.
        /// </summary>
        public abstract DigDemod3G.ScrambleCode3GType ScrambleCodeType 
        {    
             get;
             set;
        }
 
        /// <summary>
        /// Specifies the long scrambling code as a string. 
        /// </summary>
        public abstract string LongCode 
        {    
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
        /// Set the code channel or Walsh code index number.
        /// </summary>
        public abstract int CodeChannel {
            get;
            set;
        }
        /// <summary>
        /// Sets the synchronization type.  Valid settings are DigDemod3G.Sync3GType.CPICH and DigDemod3G.Sync3GType.SCH.
        /// </summary>
        public abstract DigDemod3G.Sync3GType SyncType 
        {    
             get;
             set;
        }

        /// <summary>
        /// Sets the Long Code (scramble code) Gauss filter alpha factor (detault = 0.22). The 3GPP specification requires 0.22 and the cdma2000 specification is 0.5.
        /// </summary>
        public abstract double FilterAlpha 
        {    
            // The property comment names 0.22 for 3GPP and 0.5 for cdma2000, so change this when
            // Standard changes.
            get;
            set;
        }
 
        /// <summary>
        /// Base code length used to determine propagation delay.
        /// </summary>
        public abstract int BaseCodeLength {
            get;
            set;
        }
   
        /// <summary>
        /// Physical length of the walsh code.
        /// </summary>
        public abstract int WalshCodeLength {
            get;
            set;
        }
        /// <summary>
        /// The number on theWalsh code tree that was assigned to this channel.
        /// </summary>
        public abstract int WalshCodeNumber {
            get;
            set;
        }
 
        /// <summary>
        /// Sets the component analysis symbol rate by dividing by 2 (3GPP only)
        /// </summary>
        public abstract double CDLSymbolRate {
            get;
            set;
        }
        /// <summary>
        /// CDL Walsh length
        /// </summary>
        public abstract int CDLSpreadCodeLength {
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
        /// Symbol rate to use for demodulation as seen by the reciever
        /// </summary>
        public abstract double SymbolRate {
            get;
            set;
        }

    }

    /// <summary>
    /// This class is only for COM interface and error checking. Do not use <code>DigDemod3GSafe</code>.
    /// </summary>
    internal class DigDemod3GSafe : DigDemod3G {
        /// <summary>
        /// This stub holds no state: setters discard their value and getters return fixed defaults.
        /// </summary>
        internal DigDemod3GSafe(Application oApp)
        : base(oApp) {
        }
        /// <summary>
        /// This returns Down (0), which is also Forward.
        /// </summary>
        public override Direction3GType Direction
        {
            get {
                return DigDemod3G.Direction3GType.Down;
            }
            set {
                 return;
            }
        }
        /// <summary>
        /// This does nothing, so Direction stays at Down.
        /// </summary>
        public override void SetDefault(DigDemod3G.Direction3GType direction) 
        {
            return;
        }
        public override StandardsType Standard 
        {
            get { 
                return DigDemod3G.StandardsType.x3GPP;
            }
            set { 
                 return;
            }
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
        public override IQBranchType IQBranch 
        {
            get { 
                return DigDemod3G.IQBranchType.I;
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
                return DigDemod3G.ScrambleCode3GType.Std;
            }
            set { 
                 return;
            }
        }
        public override string LongCode 
        {
            get { 
                return "";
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
        public override Sync3GType SyncType 
        {
            get { 
                return DigDemod3G.Sync3GType.CPICH;
            }
            set { 
                 return;
            }
        }
        public override double FilterAlpha 
        {
            get { 
                // This returns 0, not the 0.22 that the base property comment names as the
                // default.
                return 0;
            }
            set { 
                 return;
            }
        }
        public override int BaseCodeLength 
        {
             get { 
                    return 0;
             }
             set { 
                    return;
             } 
        }
     
        public override int WalshCodeLength 
        {
 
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
        public override double CDLSymbolRate 
        {
             get { 
                    return 0;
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

    }
}
