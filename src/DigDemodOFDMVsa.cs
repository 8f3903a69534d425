/*
 * Forwards the OFDM demodulation settings of the abstract DigDemodOFDM, including Standard and
 * SetDefault, to the OFDM object of the VSA application's current measurement. Every getter reads
 * that object and every setter writes to it directly, with no conversion. The instance therefore
 * carries no state of its own, and its reads always come from the automation side.
 */
using System;
using Ivi.Visa.Interop;

namespace Agilent.Vsa.Instrument
{
    /// <summary>
    /// Adapter for OFDM demodulation settings.
    /// </summary>
    internal class DigDemodOFDMVsa: DigDemodOFDM
    {
        /// <summary>
        /// Fetched again on each access by casting the application handle to ApplicationVsa. A
        /// change of measurement in the application is seen on the next call, and a handle of
        /// another type throws InvalidCastException from any member.
        /// </summary>
        AgtVsaVector.DigDemodOFDM obj { get { return ((ApplicationVsa)_oApp).obj.Measurement.DigDemodOFDM; } }

        /// <summary>
        /// Performs no setup; the handle given here is what the obj property casts on every access.
        /// </summary>
        internal DigDemodOFDMVsa(Application oApp): base(oApp)
        {
        }

        //	-----
        //	properties
        //	----------
        // EqualizerTraining (msOfdmEqTrainingTypes)
        public override DigDemodOFDM.EqTrainingType EqualizerTraining
        {
            get { return obj.EqualizerTraining; }
            set { obj.EqualizerTraining=value; }
        }
        // GuardInterval (Double)
        public override Double GuardInterval
        {
            get { return obj.GuardInterval; }
            set { obj.GuardInterval=value; }
        }
        // MaxResultLen (Integer)
        public override Int32 MaxResultLen
        {
            get { return obj.MaxResultLen; }
            set { obj.MaxResultLen=value; }
        }
        // MeasInterval (Integer)
        public override Int32 MeasInterval
        {
            get { return obj.MeasInterval; }
            set { obj.MeasInterval=value; }
        }
        // MeasOffset (Integer)
        public override Int32 MeasOffset
        {
            get { return obj.MeasOffset; }
            set { obj.MeasOffset=value; }
        }
        // MirrorFreq (Boolean)
        public override Boolean MirrorFreq
        {
            get { return obj.MirrorFreq; }
            set { obj.MirrorFreq=value; }
        }
        // Normalize (Boolean)
        public override Boolean Normalize
        {
            get { return obj.Normalize; }
            set { obj.Normalize=value; }
        }
        // PilotTrackAmpl (Boolean)
        public override Boolean PilotTrackAmpl
        {
            get { return obj.PilotTrackAmpl; }
            set { obj.PilotTrackAmpl=value; }
        }
        // PilotTrackPhase (Boolean)
        public override Boolean PilotTrackPhase
        {
            get { return obj.PilotTrackPhase; }
            set { obj.PilotTrackPhase=value; }
        }
        // PilotTrackTiming (Boolean)
        public override Boolean PilotTrackTiming
        {
            get { return obj.PilotTrackTiming; }
            set { obj.PilotTrackTiming=value; }
        }
        // ResultLen (Integer)
        public override Int32 ResultLen
        {
            // ResultLen and MaxResultLen are forwarded independently; no check here keeps one
            // within the other.
            get { return obj.ResultLen; }
            set { obj.ResultLen=value; }
        }
        // ResultLenType (ResultLengthTypes)
        public override DigDemodOFDM.ResultLengthType ResultLenType
        {
            get { return obj.ResultLenType; }
            set { obj.ResultLenType=value; }
        }
        // SearchLen (Double)
        public override double SearchLen
        {
            get { return obj.SearchLen; }
            set { obj.SearchLen=value; }
        }
        // SubCarrierModFormat (msOfdmSubCarrierFormatTypes)
        public override DigDemodOFDM.SubCarrierFormatType SubCarrierModFormat
        {
            get { return obj.SubCarrierModFormat; }
            // SubCarrierModFormat and SubCarrierModType use two distinct enum types, each
            // forwarded on its own.
            set { obj.SubCarrierModFormat=value; }
        }
        // SubCarrierModType (msOfdmSubCarrierModTypes)
        public override DigDemodOFDM.SubCarrierModulationType SubCarrierModType
        {
            get { return obj.SubCarrierModType; }
            set { obj.SubCarrierModType=value; }
        }
        // SubCarrierNum (Integer)
        public override Int32 SubCarrierNum
        {
            get { return obj.SubCarrierNum; }
            set { obj.SubCarrierNum=value; }
        }
        // SubCarrierSet (msOfdmStandardSubCarrierTypes)
        public override DigDemodOFDM.SubCarrierSetType SubCarrierSet
        {
            get { return obj.SubCarrierSet; }
            // SubCarrierSet, SubCarrierNum and SubCarrierSpacing are each written separately; this
            // adapter does not make them consistent with one another.
            set { obj.SubCarrierSet=value; }
        }
        // SubCarrierSpacing (Double)
        public override Double SubCarrierSpacing
        {
            get { return obj.SubCarrierSpacing; }
            set { obj.SubCarrierSpacing=value; }
        }
        // SymbolTimeAdjust (Double)
        public override Double SymbolTimeAdjust
        {
            get { return obj.SymbolTimeAdjust; }
            set { obj.SymbolTimeAdjust=value; }
        }
        // SyncType (msOfdmFrameSyncTypes)
        public override DigDemodOFDM.FrameSyncType SyncType
        {
            get { return obj.SyncType; }
            set { obj.SyncType=value; }
        }

        //	-----
        //	methods
        //	-------
        // SetDefault (Void)
        public override void SetDefault(DigDemodOFDM.StandardsType standard)
        {
            // Reconfigures the OFDM settings for the given standard. Afterwards Standard and the
            // other properties reflect that choice rather than earlier values.
            obj.SetDefault(standard);
        }
        // Standard (msOfdmStandardTypes)
        public override DigDemodOFDM.StandardsType Standard
        {
            // Can be written directly as well as through SetDefault. This setter only stores the
            // enum on the automation object and calls nothing else here, so that object decides
            // whether other settings follow.
            get { return obj.Standard; }
            set { obj.Standard=value; }
        }
		
    }
}
