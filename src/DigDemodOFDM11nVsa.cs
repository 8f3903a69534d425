/*
 * Exposes the OFDM 11n demodulation settings of the base type by forwarding every property read
 * and write, and the SetDefault call, to the TallalorVsaVector.DigDemodOFDM11n object reached
 * through the application held in _oApp. The class keeps no fields, so no value is cached here.
 * Every access goes through the obj property, which walks from _oApp through the application's obj
 * and Measurement members to the 11n object. Each call therefore depends on _oApp being an
 * ApplicationVsa at the moment it is made, because obj casts it each time.
 */
namespace Agilent.Vsa.Instrument
{
    internal class DigDemodOFDM11nVsa : DigDemodOFDM11n
    {
        /// <summary>
        /// This is evaluated anew on each access rather than stored, so the lookup chain runs once
        /// per property read or write. If _oApp is not an ApplicationVsa, the cast throws
        /// InvalidCastException at the first property access, not at construction.
        /// </summary>
        private TallalorVsaVector.DigDemodOFDM11n obj
        {
            get { return ((ApplicationVsa)_oApp).obj.Measurement.DigDemodOFDM11n; }
        }
        /// <summary>
        /// The constructor only hands oApp to the base constructor and checks nothing about its
        /// type, so a mismatch only shows up later through obj.
        /// </summary>
        internal DigDemodOFDM11nVsa(Application oApp)
            : base(oApp)
        {
        }
        public override EqTrainingType EqualizerTraining
        {
            get
            {
                return obj.EqualizerTraining;
            }
            set
            {
                obj.EqualizerTraining = value;
            }
        }

        public override FftSizeType FftSize
        {
            get
            {
                return obj.FftSize;
            }
            set
            {
                obj.FftSize = value;
            }
        }

        /// <summary>
        /// GuardInterval, a double, and GuardIntervalType, an enum, are forwarded independently.
        /// This adapter does nothing to keep the two consistent with each other.
        /// </summary>
        public override double GuardInterval
        {
            get
            {
                return obj.GuardInterval;
            }
            set
            {
                obj.GuardInterval = value;
            }
        }

        public override GuardIntType GuardIntervalType
        {
            get
            {
                return obj.GuardIntervalType;
            }
            set
            {
                obj.GuardIntervalType = value;
            }
        }

        public override InputChannelType InputChannel
        {
            get
            {
                return obj.InputChannel;
            }
            set
            {
                obj.InputChannel = value;
            }
        }

        /// <summary>
        /// MaxResultLen, ResultLen and ResultLenType are passed through with no range check between
        /// them here. Any limit that links them is left to the underlying object.
        /// </summary>
        public override int MaxResultLen
        {
            get
            {
                return obj.MaxResultLen;
            }
            set
            {
                obj.MaxResultLen = value;
            }
        }

        /// <summary>
        /// MeasInterval and MeasOffset are integers here, and the setters forward them without
        /// validation.
        /// </summary>
        public override int MeasInterval
        {
            get
            {
                return obj.MeasInterval;
            }
            set
            {
                obj.MeasInterval = value;
            }
        }

        public override int MeasOffset
        {
            get
            {
                return obj.MeasOffset;
            }
            set
            {
                obj.MeasOffset = value;
            }
        }

        public override bool MirrorFreq
        {
            get
            {
                return obj.MirrorFreq;
            }
            set
            {
                obj.MirrorFreq = value;
            }
        }

        public override bool Normalize
        {
            get
            {
                return obj.Normalize;
            }
            set
            {
                obj.Normalize = value;
            }
        }

        /// <summary>
        /// The three pilot-tracking flags (amplitude, phase and timing) are written one at a time.
        /// Setting all three means three separate evaluations of obj, each followed by its own
        /// assignment on the analyzer object.
        /// </summary>
        public override bool PilotTrackAmpl
        {
            get
            {
                return obj.PilotTrackAmpl;
            }
            set
            {
                obj.PilotTrackAmpl = value;
            }
        }

        public override bool PilotTrackPhase
        {
            get
            {
                return obj.PilotTrackPhase;
            }
            set
            {
                obj.PilotTrackPhase = value;
            }
        }

        public override bool PilotTrackTiming
        {
            get
            {
                return obj.PilotTrackTiming;
            }
            set
            {
                obj.PilotTrackTiming = value;
            }
        }

        /// <summary>
        /// PilotTrackType is an enum that is separate from the three boolean tracking flags above,
        /// and writing it changes none of them in this class.
        /// </summary>
        public override TrkMIMOType PilotTrackType
        {
            get
            {
                return obj.PilotTrackType;
            }
            set
            {
                obj.PilotTrackType = value;
            }
        }

        public override int ResultLen
        {
            get
            {
                return obj.ResultLen;
            }
            set
            {
                obj.ResultLen = value;
            }
        }

        public override ResultLengthType ResultLenType
        {
            get
            {
                return obj.ResultLenType;
            }
            set
            {
                obj.ResultLenType = value;
            }
        }

        public override double SearchLen
        {
            get
            {
                return obj.SearchLen;
            }
            set
            {
                obj.SearchLen = value;
            }
        }

        /// <summary>
        /// The standard-based reset is delegated entirely to the analyzer object. Since nothing is
        /// cached here, properties read after this call return whatever that object now holds.
        /// </summary>
        public override void SetDefault(StandardsType std)
        {
            obj.SetDefault(std);
        }

        /// <summary>
        /// Writing Standard only forwards the value. It does not call SetDefault, so the other
        /// settings are left as the underlying object keeps them.
        /// </summary>
        public override StandardsType Standard
        {
            get
            {
                return obj.Standard;
            }
            set
            {
                obj.Standard = value;
            }
        }

        public override int Streams
        {
            get
            {
                return obj.Streams;
            }
            set
            {
                obj.Streams = value;
            }
        }

        public override StreamType StreamsType
        {
            get
            {
                return obj.StreamsType;
            }
            set
            {
                obj.StreamsType = value;
            }
        }

        /// <summary>
        /// Five SubCarrier properties map one to one onto members of the same name. SubCarrierNum
        /// is an int and SubCarrierSpacing a double, and each is passed on unchanged.
        /// </summary>
        public override SubCarrierFormatType SubCarrierModFormat
        {
            get
            {
                return obj.SubCarrierModFormat;
            }
            set
            {
                obj.SubCarrierModFormat = value;
            }
        }

        public override SubCarrierModulationType SubCarrierModType
        {
            get
            {
                return obj.SubCarrierModType;
            }
            set
            {
                obj.SubCarrierModType = value;
            }
        }

        public override int SubCarrierNum
        {
            get
            {
                return obj.SubCarrierNum;
            }
            set
            {
                obj.SubCarrierNum = value;
            }
        }

        public override SubCarrierSetType SubCarrierSet
        {
            get
            {
                return obj.SubCarrierSet;
            }
            set
            {
                obj.SubCarrierSet = value;
            }
        }

        public override double SubCarrierSpacing
        {
            get
            {
                return obj.SubCarrierSpacing;
            }
            set
            {
                obj.SubCarrierSpacing = value;
            }
        }

        /// <summary>
        /// Like every other setting in this adapter, the value goes straight to obj with no
        /// conversion or clamping.
        /// </summary>
        public override double SymbolTimeAdjust
        {
            get
            {
                return obj.SymbolTimeAdjust;
            }
            set
            {
                obj.SymbolTimeAdjust = value;
            }
        }
    }
}
