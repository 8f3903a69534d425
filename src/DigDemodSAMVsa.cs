/*
 * Maps the SAM demodulation settings of the base type onto the TallalorVsaVector.DigDemodSAM
 * object found through the ApplicationVsa behind _oApp. Every property and the SetDefault call
 * forward one value per access, so nothing is stored in this class. The only place a value changes
 * on the way through is SyncPilotCodeSet, whose setter narrows its int to short. Like the other
 * adapters, each access re-evaluates obj and needs _oApp to be an ApplicationVsa.
 */
namespace Agilent.Vsa.Instrument
{
    internal class DigDemodSAMVsa : DigDemodSAM
    {
        /// <summary>
        /// This is looked up afresh on every call. It throws InvalidCastException if _oApp is not
        /// an ApplicationVsa.
        /// </summary>
        private TallalorVsaVector.DigDemodSAM obj
        {
            get { return ((ApplicationVsa)_oApp).obj.Measurement.DigDemodSAM; }
        }
        internal DigDemodSAMVsa(Application oApp)
            : base(oApp)
        {
        }

        /// <summary>
        /// AnalysisSlot is an int, forwarded with no check against SlotFormat or any slot count.
        /// </summary>
        public override int AnalysisSlot
        {
            get
            {
                return obj.AnalysisSlot;
            }
            set
            {
                obj.AnalysisSlot = value;
            }
        }

        public override SubChannelType AnalysisSubChan
        {
            get
            {
                return obj.AnalysisSubChan;
            }
            set
            {
                obj.AnalysisSubChan = value;
            }
        }

        public override ChannelBandwidthType ChannelBandwidth
        {
            get
            {
                return obj.ChannelBandwidth;
            }
            set
            {
                obj.ChannelBandwidth = value;
            }
        }

        /// <summary>
        /// ExtendFreqLockRange is a plain flag, forwarded as given.
        /// </summary>
        public override bool ExtendFreqLockRange
        {
            get
            {
                return obj.ExtendFreqLockRange;
            }
            set
            {
                obj.ExtendFreqLockRange = value;
            }
        }

        public override double FilterAlpha
        {
            get
            {
                return obj.FilterAlpha;
            }
            set
            {
                obj.FilterAlpha = value;
            }
        }

        /// <summary>
        /// The three Include flags are forwarded independently; setting one leaves the others
        /// unchanged here.
        /// </summary>
        public override bool IncludeDroop
        {
            get
            {
                return obj.IncludeDroop;
            }
            set
            {
                obj.IncludeDroop = value;
            }
        }

        public override bool IncludeHeaderSyms
        {
            get
            {
                return obj.IncludeHeaderSyms;
            }
            set
            {
                obj.IncludeHeaderSyms = value;
            }
        }

        public override bool IncludeSyncPilotSyms
        {
            get
            {
                return obj.IncludeSyncPilotSyms;
            }
            set
            {
                obj.IncludeSyncPilotSyms = value;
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

        public override ModFormatType ModulationType
        {
            get
            {
                return obj.ModulationType;
            }
            set
            {
                obj.ModulationType = value;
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
        /// PilotTrack is a single flag here, whereas the OFDM 11n adapter splits pilot tracking
        /// into separate amplitude, phase and timing flags.
        /// </summary>
        public override bool PilotTrack
        {
            get
            {
                return obj.PilotTrack;
            }
            set
            {
                obj.PilotTrack = value;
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
        /// Unlike the OFDM 11n and RFID adapters, this takes a PresetType rather than a
        /// StandardsType. It resets the analyzer's SAM settings to that preset.
        /// </summary>
        public override void SetDefault(PresetType std)
        {
            obj.SetDefault(std);
        }

        public override SlotFormatType SlotFormat
        {
            get
            {
                return obj.SlotFormat;
            }
            set
            {
                obj.SlotFormat = value;
            }
        }

        /// <summary>
        /// The setter narrows the int to short with an explicit cast. In C#'s default unchecked
        /// context, values outside -32768 to 32767 wrap rather than throw, so 40000 is sent as
        /// -25536, and reading the property back then returns -25536, not 40000.
        /// </summary>
        public override int SyncPilotCodeSet
        {
            get
            {
                return obj.SyncPilotCodeSet;
            }
            set
            {
                obj.SyncPilotCodeSet = (short)value;
            }
        }

        /// <summary>
        /// TimeScaleFactor is a double passed straight to the analyzer with no conversion or
        /// clamping.
        /// </summary>
        public override double TimeScaleFactor
        {
            get
            {
                return obj.TimeScaleFactor;
            }
            set
            {
                obj.TimeScaleFactor = value;
            }
        }
    }
}
