using System;



namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// Wrapper for the 3G demodulation settings; every member forwards to the analyzer's current
	/// DigDemod3G object with no checks or conversions.
	/// </summary>
	internal class DigDemod3GVsa : DigDemod3G
	{
        private TallalorVsaVector.DigDemod3G obj
        {
            // The cast requires the parent to be an ApplicationVsa; any other type throws
            // InvalidCastException.
            get { return ((ApplicationVsa)_oApp).obj.Measurement.DigDemod3G; }
        }

        #region Constructors

        internal
        DigDemod3GVsa(Application oApp) : base(oApp)
        {
        }

        #endregion Constructors
        #region Public Methods
        public override int BaseCodeLength
        {
            get
            {
                // returns: the base code length
                return obj.BaseCodeLength;
            }
            set
            {
                // parameter(Input): the desired base code length
                obj.BaseCodeLength = value;
            }
        }

        public override int CDLSpreadCodeLength
        {
            get
            {
                // returns: CDL spread code length
                return obj.CDLSpreadCodeLength;
            }
            set
            {
                // parameter(Input): CDL spread code length
                obj.CDLSpreadCodeLength = value;
            }
        }

        public override double CDLSymbolRate
        {
            get
            {
                // returns: CDL symbol rate
                return obj.CDLSymbolRate;
            }
            set
            {
                // parameter(Input): desired CDL symbol rate
                obj.CDLSymbolRate = value;
            }
        }

        public override double ChipRate
        {
            get
            {
                // returns: number containing the chip rate parameter
                return obj.ChipRate;
            }
            set
            {
                // parameter(Input): the desired amount of chip rate
                obj.ChipRate = value;
            }
        }

        public override int CodeChannel
        {
            get
            {
                // returns: number containing the code channel parameter
                return obj.CodeChannel;
            }
            set
            {
                // parameter(Input): desired chip code channel to set
                obj.CodeChannel = value;
            }
        }

        public override DigDemod3G.Direction3GType Direction
        {
            get
            {
                // returns: number containing the direction parameter
                return obj.Direction;
            }
            set
            {
                // parameter(Input): desired direction parameter of W-CDMA UE or test-set
                obj.Direction = value;
            }
        }

        /// <summary>
        /// Unlike DigDemod.FilterAlpha, this passes the double unchanged with no narrowing to
        /// float.
        /// </summary>
        public override double FilterAlpha
        {
            get
            {
                // returns: number containing the filter alpha parameter
                return obj.FilterAlpha;
            }
            set
            {
                // parameter(Input): desired measurement filter alpha
                obj.FilterAlpha = value;
            }
        }

        public override DigDemod3G.IQBranchType IQBranch
        {
            get
            {
                // returns: number containing the IQ branch parameter [map from CHP_IQ_Branch]
                return obj.IQBranch;
            }
            set
            {
                // parameter(Input): desired IQ branch to observe [map from CHP_IQ_Branch]
                obj.IQBranch = value;
            }
        }

        public override String LongCode
        {
            get
            {
                // returns: longcode string
                return obj.LongCode;
            }
            set
            {
                // parameter(Input): desired longcode
                obj.LongCode = value;
            }
        }

        /// <summary>
        /// MeasInterval and MeasOffset are counted in symbols here, as ints, whereas the 1xEV-DO
        /// versions are doubles.
        /// </summary>
        public override int MeasInterval
        {
            get
            {
                // returns: number containing the number of symbols in the measurement interval
                return obj.MeasInterval;
            }
            set
            {
                // parameter(Input): desired window length of measurement in symbols
                obj.MeasInterval = value;
            }
        }

        public override int MeasOffset
        {
            get
            {
                // returns: number containing the measurement offset parameter
                return obj.MeasOffset;
            }
            set
            {
                // parameter(Input): desired measurement window offset from 1st available symbol in trace
                obj.MeasOffset = value;
            }
        }

        public override bool MirrorFreq
        {
            get
            {
                // returns: number containing the mirror parameter
                return obj.MirrorFreq;
            }
            set
            {
                // parameter(Input): boolean-map to enable flipping of frequency spectrum
                obj.MirrorFreq = value;
            }
        }

        public override bool Normalize
        {
            get
            {
                // returns: boolean-map containing the status of symbol normalization
                return obj.Normalize;
            }
            set
            {
                // parameter(Input): boolean-map to enable symbol normalization (within reference tollerance)
                obj.Normalize = value;
            }
        }

        public override int ResultLen
        {
            get
            {
                // returns: result length
                return obj.ResultLen;
            }
            set
            {
                // parameter(Input): desired result length
                obj.ResultLen = value;
            }
        }

        public override int ScrambleCode
        {
            get
            {
                // returns: scramble code
                return obj.ScrambleCode;
            }
            set
            {
                // parameter(Input): desired scramble code
                obj.ScrambleCode = value;
            }
        }

        public override int ScrambleCodeOffset
        {
            get
            {
            // returns: the scramble code offset
                return obj.ScrambleCodeOffset;
            }
            set
            {
                // parameter(Input): desired scramble code offset
                obj.ScrambleCodeOffset = value;
            }
        }

        public override DigDemod3G.ScrambleCode3GType ScrambleCodeType
        {
            get
            {
                // returns: Scramble code type.
                return obj.ScrambleCodeType;
            }
            set
            {
                // parameter(Input): desired scramble code type
                obj.ScrambleCodeType = value;
            }
        }

        /// <summary>
        /// Forwards the chosen direction, forward or reverse, to the analyzer's default-settings
        /// call.
        /// </summary>
        public override void SetDefault(DigDemod3G.Direction3GType direction)
        {
            // parameter(Input): The direction (Forward or Reverse).
            obj.SetDefault(direction);
        }

        public override int SpreadCodeLength
        {
            get
            {
                // returns: spread code length
                return obj.SpreadCodeLength;
            }
            set
            {
                // parameter(Input): desired spread code length
                obj.SpreadCodeLength = value;
            }
        }

        /// <summary>
        /// Enum values must line up with the COM standards enumeration; they are passed through
        /// without mapping.
        /// </summary>
        public override DigDemod3G.StandardsType Standard
        {
            get
            {
                // returns: number containing the standards parameter [map from CHPs3G_Standards]
                return obj.Standard;
            }
            set
            {
                // parameter(Input): desired standards type to use [map from CHPs3G_Standards]
                obj.Standard = value;
            }
        }

        public override double SymbolRate
        {
            get
            {
                // returns: number containing the symbol rate parameter
                return obj.SymbolRate;
            }
            set
            {
                // parameter(Input): desired amount of modulated symbols per second
                obj.SymbolRate = value;
            }
        }

        public override DigDemod3G.Sync3GType SyncType
        {
            get
             {
                // returns: number containing the sync type parameter [map from CHPs3G_Sync_Type]
                return obj.SyncType;
            }
            set
            {
                // parameter(Input): desired sync type for time alignment [map from CHPs3G_Sync_Type]
                obj.SyncType = value;
            }
        }

        public override int WalshCodeLength
        {
            get
            {
                // returns: the walsh code length
                return obj.WalshCodeLength;
            }
            set
            {
                // parameter(Input): desired walsh code length
                obj.WalshCodeLength = value;
            }
        }

        public override int WalshCodeNumber
        {
            get
            {
                // returns: number containing the walsh code number parameter
                return obj.WalshCodeNumber;
            }
            set
            {
                // parameter(Input): desired walsh code number
                obj.WalshCodeNumber = value;
            }
        }
		#endregion Public Methods
    }
}
