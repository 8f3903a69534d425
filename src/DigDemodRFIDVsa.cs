/*
 * Adapts the RFID demodulation settings of the base type onto the TallalorVsaVector.DigDemodRFID
 * object reached through the ApplicationVsa behind _oApp. Each property getter and setter, and
 * both reset methods, make exactly one call on that object and pass the value unchanged, so the
 * class holds no state of its own. Because obj is evaluated on every access, each read or write
 * walks the application-to-measurement chain again and needs _oApp to be an ApplicationVsa at that
 * moment. Forward-link and return-link settings come as parallel Fwd and Ret groups that are
 * forwarded separately.
 */
namespace Agilent.Vsa.Instrument
{
    internal class DigDemodRFIDVsa : DigDemodRFID
    {
        /// <summary>
        /// This follows the same lookup pattern as the other adapters but ends at the RFID member
        /// of Measurement. It is re-run on every use, and the cast throws InvalidCastException if
        /// _oApp is of another Application type.
        /// </summary>
        private TallalorVsaVector.DigDemodRFID obj
        {
            get { return ((ApplicationVsa)_oApp).obj.Measurement.DigDemodRFID; }
        }
        /// <summary>
        /// The constructor does no work beyond the base constructor; the application type is only
        /// checked later, when obj casts it.
        /// </summary>
        internal DigDemodRFIDVsa(Application oApp)
            : base(oApp)
        {
        }

        /// <summary>
        /// AcqLength is a double forwarded unchanged; any unit or range rules belong to the
        /// underlying object.
        /// </summary>
        public override double AcqLength
        {
            get
            {
                return obj.AcqLength;
            }
            set
            {
                obj.AcqLength = value;
            }
        }

        /// <summary>
        /// The lower and upper ASK pulse thresholds are independent setters. Their ordering is not
        /// checked here, so each value reaches the analyzer exactly as given.
        /// </summary>
        public override double ASKPulseLowerThreshold
        {
            get
            {
                return obj.ASKPulseLowerThreshold;
            }
            set
            {
                obj.ASKPulseLowerThreshold = value;
            }
        }

        public override double ASKPulseUpperThreshold
        {
            get
            {
                return obj.ASKPulseUpperThreshold;
            }
            set
            {
                obj.ASKPulseUpperThreshold = value;
            }
        }

        /// <summary>
        /// AutoBitRate is a flag kept apart from FwdBitRate and RetBitRate. Setting it does not
        /// read or change those rate values in this class.
        /// </summary>
        public override bool AutoBitRate
        {
            get
            {
                return obj.AutoBitRate;
            }
            set
            {
                obj.AutoBitRate = value;
            }
        }

        /// <summary>
        /// AutoDirection and Direction are forwarded separately, and neither setter touches the
        /// other here.
        /// </summary>
        public override bool AutoDirection
        {
            get
            {
                return obj.AutoDirection;
            }
            set
            {
                obj.AutoDirection = value;
            }
        }

        /// <summary>
        /// BurstIndex is an int, and BurstSearch is a separate flag. Both go to the analyzer as
        /// given, with no check that the index exists.
        /// </summary>
        public override int BurstIndex
        {
            get
            {
                return obj.BurstIndex;
            }
            set
            {
                obj.BurstIndex = value;
            }
        }

        public override bool BurstSearch
        {
            get
            {
                return obj.BurstSearch;
            }
            set
            {
                obj.BurstSearch = value;
            }
        }

        /// <summary>
        /// The three CW thresholds (lower, settling and upper) are written independently, with no
        /// ordering enforced between them.
        /// </summary>
        public override double CWLowerThreshold
        {
            get
            {
                return obj.CWLowerThreshold;
            }
            set
            {
                obj.CWLowerThreshold = value;
            }
        }

        public override double CWSettlingThreshold
        {
            get
            {
                return obj.CWSettlingThreshold;
            }
            set
            {
                obj.CWSettlingThreshold = value;
            }
        }

        public override double CWUpperThreshold
        {
            get
            {
                return obj.CWUpperThreshold;
            }
            set
            {
                obj.CWUpperThreshold = value;
            }
        }

        public override DirectionType Direction
        {
            get
            {
                return obj.Direction;
            }
            set
            {
                obj.Direction = value;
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
        /// The Fwd members mirror the Ret members further down, except for FwdTari, which has no
        /// Ret counterpart. Changing one link's settings leaves the other link's settings untouched
        /// in this class.
        /// </summary>
        public override double FwdBitRate
        {
            get
            {
                return obj.FwdBitRate;
            }
            set
            {
                obj.FwdBitRate = value;
            }
        }

        public override ModFmtType FwdFormat
        {
            get
            {
                return obj.FwdFormat;
            }
            set
            {
                obj.FwdFormat = value;
            }
        }

        public override LineCodeType FwdLineCoding
        {
            get
            {
                return obj.FwdLineCoding;
            }
            set
            {
                obj.FwdLineCoding = value;
            }
        }

        /// <summary>
        /// This inversion flag sits alongside the FwdLineCoding enum and is forwarded as its own
        /// call rather than being folded into it.
        /// </summary>
        public override bool FwdLineCodingInvert
        {
            get
            {
                return obj.FwdLineCodingInvert;
            }
            set
            {
                obj.FwdLineCodingInvert = value;
            }
        }

        public override double FwdTari
        {
            get
            {
                return obj.FwdTari;
            }
            set
            {
                obj.FwdTari = value;
            }
        }

        /// <summary>
        /// MeasFilter and RefFilter are two separate enum settings, and FilterAlpha is a double
        /// forwarded on its own.
        /// </summary>
        public override MeasFilterType MeasFilter
        {
            get
            {
                return obj.MeasFilter;
            }
            set
            {
                obj.MeasFilter = value;
            }
        }

        public override MeasModeType MeasMode
        {
            get
            {
                return obj.MeasMode;
            }
            set
            {
                obj.MeasMode = value;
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
        /// The same flag is also an argument of SetDefaultEx, but this setter forwards only the
        /// flag and triggers no reset.
        /// </summary>
        public override bool PassiveReturnLink
        {
            get
            {
                return obj.PassiveReturnLink;
            }
            set
            {
                obj.PassiveReturnLink = value;
            }
        }

        /// <summary>
        /// PointsPerSymbol is an integer, forwarded without a lower-bound check here.
        /// </summary>
        public override int PointsPerSymbol
        {
            get
            {
                return obj.PointsPerSymbol;
            }
            set
            {
                obj.PointsPerSymbol = value;
            }
        }

        public override RefFilterType RefFilter
        {
            get
            {
                return obj.RefFilter;
            }
            set
            {
                obj.RefFilter = value;
            }
        }

        /// <summary>
        /// ResultLen is a double in this adapter, whereas the OFDM 11n and SAM adapters expose
        /// ResultLen as an int.
        /// </summary>
        public override double ResultLen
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

        public override double ResultOffset
        {
            get
            {
                return obj.ResultOffset;
            }
            set
            {
                obj.ResultOffset = value;
            }
        }

        /// <summary>
        /// The Ret group matches the Fwd group's types: a double bit rate, a ModFmtType format, a
        /// LineCodeType coding and a boolean invert flag.
        /// </summary>
        public override double RetBitRate
        {
            get
            {
                return obj.RetBitRate;
            }
            set
            {
                obj.RetBitRate = value;
            }
        }

        public override ModFmtType RetFormat
        {
            get
            {
                return obj.RetFormat;
            }
            set
            {
                obj.RetFormat = value;
            }
        }

        public override LineCodeType RetLineCoding
        {
            get
            {
                return obj.RetLineCoding;
            }
            set
            {
                obj.RetLineCoding = value;
            }
        }

        public override bool RetLineCodingInvert
        {
            get
            {
                return obj.RetLineCodingInvert;
            }
            set
            {
                obj.RetLineCodingInvert = value;
            }
        }

        /// <summary>
        /// This is a one-argument reset that forwards only the standard, unlike SetDefaultEx below.
        /// </summary>
        public override void SetDefault(StandardsType newStd)
        {
            obj.SetDefault(newStd);
        }

        /// <summary>
        /// All three arguments are passed in the order received, and this method supplies no
        /// defaults of its own. For example, SetDefaultEx(std, 40000.0, true) reaches the analyzer
        /// as exactly those three values.
        /// </summary>
        public override void SetDefaultEx(StandardsType newStd, double bitrate, bool passive)
        {
            obj.SetDefaultEx(newStd, bitrate, passive);
        }

        /// <summary>
        /// The name here is SymbolTimingAdjust, whereas the OFDM 11n adapter uses SymbolTimeAdjust.
        /// Each name maps to its own same-named member on its underlying object.
        /// </summary>
        public override double SymbolTimingAdjust
        {
            get
            {
                return obj.SymbolTimingAdjust;
            }
            set
            {
                obj.SymbolTimingAdjust = value;
            }
        }

        /// <summary>
        /// The seven Sync properties from here on are each forwarded individually. Combining
        /// offset, length, pattern and search type is left to the analyzer object.
        /// </summary>
        public override double SyncOffset
        {
            get
            {
                return obj.SyncOffset;
            }
            set
            {
                obj.SyncOffset = value;
            }
        }

        public override bool SyncSearch
        {
            get
            {
                return obj.SyncSearch;
            }
            set
            {
                obj.SyncSearch = value;
            }
        }

        /// <summary>
        /// The string reference, including null or empty, is passed as is. No parsing or format
        /// check of the bit pattern happens in this class.
        /// </summary>
        public override string SyncSearchBitPattern
        {
            get
            {
                return obj.SyncSearchBitPattern;
            }
            set
            {
                obj.SyncSearchBitPattern = value;
            }
        }

        public override double SyncSearchLength
        {
            get
            {
                return obj.SyncSearchLength;
            }
            set
            {
                obj.SyncSearchLength = value;
            }
        }

        public override double SyncSearchOffset
        {
            get
            {
                return obj.SyncSearchOffset;
            }
            set
            {
                obj.SyncSearchOffset = value;
            }
        }

        /// <summary>
        /// Both a standard pattern enum and a free bit-pattern string are exposed. Which of the two
        /// applies is not decided here.
        /// </summary>
        public override StdSyncPatType SyncSearchStdPattern
        {
            get
            {
                return obj.SyncSearchStdPattern;
            }
            set
            {
                obj.SyncSearchStdPattern = value;
            }
        }

        /// <summary>
        /// The search type is the last forwarded setting; as with the others, the value goes
        /// unchanged to obj.
        /// </summary>
        public override SyncSrchType SyncSearchType
        {
            get
            {
                return obj.SyncSearchType;
            }
            set
            {
                obj.SyncSearchType = value;
            }
        }
    }
}
