using System;

namespace Agilent.Vsa.Instrument
{
    /// <summary>
    /// Wrapper for the 1xEV-DO demodulation settings, forwarding each member to the analyzer's
    /// current DigDemod1xEVDO object.
    /// </summary>
    internal class DigDemod1xEVDOVsa : DigDemod1xEVDO
    {
        private TallalorVsaVector.DigDemod1xEVDO obj
        {
            // The cast requires the parent to be an ApplicationVsa; any other type throws
            // InvalidCastException.
            get { return ((ApplicationVsa)_oApp).obj.Measurement.DigDemod1xEVDO; }
        }

        #region Constructors

        internal
        DigDemod1xEVDOVsa(Application oApp) : base(oApp)
        {
        }

        #endregion Constructors

        #region Public Methods

        public override DigDemod1xEVDO.ActiveChanDetectType
        ActiveChannelDetectionMode
        {
            // returns: ActiveChanDetectType enumeration.
            get { return obj.ActiveChannelDetectionMode; }

            // parameter(Input): ActiveChanDetectType enumeration.
            set { obj.ActiveChannelDetectionMode = value; }
        }
        
        public override Int32
        CDLWalshCodeLength
        {
            // returns: CDL code walsh code length.
            get { return obj.CDLWalshCodeLength; }

            // parameter(Input): CDL code walsh code length.
            set { obj.CDLWalshCodeLength = value; }
        }
        
        public override Double
        ChipRate
        {
            // returns: Chip rate.
            get { return obj.ChipRate; }

            // parameter(Input): Chip rate.
            set { obj.ChipRate = value; }
        }
        
        public override Boolean
        CompositeCombineTDM
        {
            // returns: FALSE or TRUE.
            get { return obj.CompositeCombineTDM; }

            // parameter(Input): FALSE or TRUE.
            set { obj.CompositeCombineTDM = value; }
        }

        /// <summary>
        /// Setting the direction also changes the active channel on the analyzer, so set Direction
        /// before choosing a channel.
        /// </summary>
        public override DigDemod1xEVDO.DirectionType
        Direction
        {
            // returns: DirectionType enumeration.
            get { return obj.Direction; }

            // parameter(Input): DirectionType enumeration.  Also sets the active
            //                   channel to subTypePacket -- the most common channel.
            set { obj.Direction = value; }
        }
        
        public override DigDemod1xEVDO.FwdActiveChanType
        FwdActiveChannel
        {
            // returns: FwdActiveChanType enumeration.
            get { return obj.FwdActiveChannel; }

            // parameter(Input): FwdActiveChanType enumeration.
            set { obj.FwdActiveChannel = value; }
        }
        
        public override DigDemod1xEVDO.FwdTDMChanType
        FwdAnalysisChannel
        {
            // returns: FwdTDMChanType enumeration.
            get { return obj.FwdAnalysisChannel; }

            // parameter(Input): FwdTDMChanType enumeration.
            set { obj.FwdAnalysisChannel = value; }
        }
        
        public override DigDemod1xEVDO.ModFormatType
        FwdDataModType
        {
            // returns: ModFormatType enumeration.
            get { return obj.FwdDataModType; }

            // parameter(Input): ModFormatType enumeration.
            set { obj.FwdDataModType = value; }
        }
        
        public override Boolean
        IncludeIQOffset
        {
            // returns: False or True.
            get { return obj.IncludeIQOffset; }

            // parameter(Input): False or True.
            set { obj.IncludeIQOffset = value; }
        }
        
        public override Boolean
        IncludePreamble
        {
            // returns: False or True.
            get { return obj.IncludePreamble; }

            // parameter(Input): False or True.
            set { obj.IncludePreamble = value; }
        }
        
        /// <summary>
        /// Uses the IQBranchType enumeration from DigDemod3G, shared with the 3G wrapper.
        /// </summary>
        public override DigDemod3G.IQBranchType
        IQBranch
        {
            // returns: IQBranchType enumeration.
            get { return obj.IQBranch; }

            // parameter(Input): IQBranchType enumeration.
            set { obj.IQBranch = value; }
        }
        
        public override Boolean
        IQCombined
        {
            // returns: False or True.
            get { return obj.IQCombined; }

            // parameter(Input): False or True.
            set { obj.IQCombined = value; }
        }
        
        public override String
        LongCodeMask
        {
            // returns: Long code mask.
            get { return obj.LongCodeMask; }

            // parameter(Input): Long code mask.
            set { obj.LongCodeMask = value; }
        }
        
        public override String
        LongCodeMaskQ
        {
            // returns: Long code mask Q.
            get { return obj.LongCodeMaskQ; }

            // parameter(Input): Long code mask Q.
            set { obj.LongCodeMaskQ = value; }
        }
        
        public override Double
        MeasInterval
        {
            // returns: Measurement interval.
            get { return obj.MeasInterval; }

            // parameter(Input): Measurement interval.
            set { obj.MeasInterval = value; }
        }
        
        public override Double
        MeasOffset
        {
            // returns: Measurement offset.
            get { return obj.MeasOffset; }

            // parameter(Input): Measurement offset.
            set { obj.MeasOffset = value; }
        }

        public override Boolean
        MirrorFreq
        {
            // returns: FALSE or TRUE.
            get { return obj.MirrorFreq; }

            // parameter(Input): FALSE or TRUE.
            set { obj.MirrorFreq = value; }
        }

        public override Boolean
        MultiCarrierFilter
        {
            // returns: Multi carrier filter mode.
            get { return obj.MultiCarrierFilter; }

            // parameter(Input): Multi carrier filter mode.
            set { obj.MultiCarrierFilter = value; }
        }

        public override Boolean
        Normalize
        {
            // returns: FALSE or TRUE.
            get { return obj.Normalize; }

            // parameter(Input): FALSE or TRUE.
            set { obj.Normalize = value; }
        }
        
        /// <summary>
        /// Passed through without range checks; the comments give 0 to 511 as the valid range.
        /// </summary>
        public override Int32
        PNOffset
        {
            // returns: The PN offset index (0, 1, 2, ... 511).
            get { return obj.PNOffset; }

            // parameter(Input): The PN offset index (0, 1, 2, ... 511).
            set { obj.PNOffset = value; }
        }
        
        public override Boolean
        PreambleAutoDetect
        {
            // returns: Preamble length auto detect measurement.
            get { return obj.PreambleAutoDetect; }

            // parameter(Input): Preamble length auto detect measurement.
            set { obj.PreambleAutoDetect = value; }
        }
        
        public override Int32
        PreambleLength
        {
            // returns: The preamble length.
            get { return obj.PreambleLength; }

            // parameter(Input): The preamble length.
            set { obj.PreambleLength = value; }
        }
        
        /// <summary>
        /// Here ResultLen is a double, a length of time, unlike the int ResultLen on DigDemod and
        /// DigDemod3G.
        /// </summary>
        public override Double
        ResultLen
        {
            // returns: The result length time.
            get { return obj.ResultLen; }

            // parameter(Input): The result length time.
            set { obj.ResultLen = value; }
        }
        
        public override DigDemod1xEVDO.RevActiveChanType
        RevActiveChannel
        {
            // returns: RevActiveChanType enumeration.
            get { return obj.RevActiveChannel; }

            // parameter(Input): RevActiveChanType enumeration.
            set { obj.RevActiveChannel = value; }
        }
        
        /// <summary>
        /// Forwards the chosen direction, forward or reverse, to the analyzer's default-settings
        /// call.
        /// </summary>
        public override void
        SetDefault(DigDemod1xEVDO.DirectionType direction)
        {
            // parameter(Input): Direction (forward or reverse).
            obj.SetDefault(direction);
        }
        
        public override Int32
        WalshCodeLength
        {
            // returns: Walsh code length.
            get { return obj.WalshCodeLength; }

            // parameter(Input): Walsh code length.
            set { obj.WalshCodeLength = value; }
        }
        
        public override Int32
        WalshCodeNumber
        {
            // returns: Walsh code number.
            get { return obj.WalshCodeNumber; }

            // parameter(Input): Walsh code number.
            set { obj.WalshCodeNumber = value; }
        }

        #endregion Public Methods
    }
}
