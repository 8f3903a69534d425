/*
 * Forwards the LTE demodulation settings of the abstract DigDemodLTE to the LTE object of the VSA
 * application's current measurement, with one getter and setter per property and one call per
 * method. Scalars and enum values pass through unchanged. The two per-subframe settings,
 * PdcchAllocation and RsSubcarrierOffset, are exposed as method pairs that call the automation
 * object's indexed get_ and set_ accessors. Bursts is the one member not taken from that object;
 * it comes from the base class's CachedObject helper. No value is kept in this class, so every
 * other read goes to the automation object.
 */
using System;
using Ivi.Visa.Interop;

namespace Agilent.Vsa.Instrument
{
    /// <summary>
    /// Public, but with an internal constructor, so code outside this assembly can only use
    /// instances handed to it and cannot create them.
    /// </summary>
    public class DigDemodLTEVsa: DigDemodLTE
    {
        /// <summary>
        /// Looked up on each access from the application handle, cast to ApplicationVsa. Nothing is
        /// cached, so a change of measurement in the application shows up on the next call. A
        /// handle of another type throws InvalidCastException from any member that uses this.
        /// </summary>
        AgtVsaVector.DigDemodLTE obj { get { return ((ApplicationVsa)_oApp).obj.Measurement.DigDemodLTE; } }

        internal DigDemodLTEVsa(Application oApp): base(oApp)
        {
        }

        //	-----
        //	properties
        //	----------
        // AnalysisStartBoundary (msLteAnalysisBoundaryTypes)
        public override DigDemodLTE.AnalysisBoundType AnalysisStartBoundary
        {
            get { return obj.AnalysisStartBoundary; }
            set { obj.AnalysisStartBoundary=value; }
        }
        // Bursts (LteBursts, read-only)
        public override LteBursts Bursts
        {
            // Unlike the other members, this does not touch obj. CachedObject is given the
            // LteBurstsVsa type and its result is cast to LteBursts. The cast throws
            // InvalidCastException if the returned object is of an unrelated type and passes null
            // through as null.
            get { return (LteBursts) CachedObject(typeof(LteBurstsVsa)); }
        }
        // BW (msBWTypes)
        public override DigDemodLTE.BWType BW
        {
            get { return obj.BW; }
            set { obj.BW=value; }
        }
        // CellID (Integer)
        public override DigDemodLTE.CellIDType CellID
        {
            // Typed as DigDemodLTE.CellIDType rather than a plain integer; the value is returned
            // and written without conversion.
            get { return obj.CellID; }
            set { obj.CellID=value; }
        }
        // CpLengthMode (msLteCpLengthModeTypes)
        public override DigDemodLTE.CpLengthModeType CpLengthMode
        {
            get { return obj.CpLengthMode; }
            set { obj.CpLengthMode=value; }
        }
        // DownlinkPilotOS (Boolean)
        public override DigDemodLTE.PilotOSType DownlinkPilotOS
        {
            // Carries DigDemodLTE.PilotOSType values, not Boolean, in both directions without
            // conversion.
            get { return obj.DownlinkPilotOS; }
            set { obj.DownlinkPilotOS=value; }
        }
        // DownlinkPilotPRS (msLtePilotPRSTypes)
        public override DigDemodLTE.PilotPRSType DownlinkPilotPRS
        {
            get { return obj.DownlinkPilotPRS; }
            set { obj.DownlinkPilotPRS=value; }
        }
        // EnableCCPCH (Boolean)
        public override Boolean EnableCCPCH
        {
            get { return obj.EnableCCPCH; }
            set { obj.EnableCCPCH=value; }
        }
        // EnableInactive (Boolean)
        public override Boolean EnableInactive
        {
            get { return obj.EnableInactive; }
            set { obj.EnableInactive=value; }
        }
        // EnablePDCCH (Boolean)
        public override Boolean EnablePDCCH
        {
            get { return obj.EnablePDCCH; }
            set { obj.EnablePDCCH=value; }
        }
        // EnablePSCH (Boolean)
        public override Boolean EnablePSCH
        {
            get { return obj.EnablePSCH; }
            set { obj.EnablePSCH=value; }
        }
        // EnableRS (Boolean)
        public override Boolean EnableRS
        {
            get { return obj.EnableRS; }
            set { obj.EnableRS=value; }
        }
        // EnableSSCH (Boolean)
        public override Boolean EnableSSCH
        {
            get { return obj.EnableSSCH; }
            set { obj.EnableSSCH=value; }
        }
        // EqualizerTraining (msLteEqTrainingTypes)
        public override DigDemodLTE.EqTrainingType EqualizerTraining
        {
            get { return obj.EqualizerTraining; }
            set { obj.EqualizerTraining=value; }
        }
        // RbAutoDetect (Boolean)
        public override Boolean RbAutoDetect
        {
            get { return obj.RbAutoDetect; }
            set { obj.RbAutoDetect=value; }
        }
        // HalfSubcarrierShift (Boolean)
        public override Boolean HalfSubcarrierShift
        {
            get { return obj.HalfSubcarrierShift; }
            set { obj.HalfSubcarrierShift=value; }
        }
        // ULCenterIndexShift (Boolean)
        public override Boolean ULCenterIndexShift
        {
            get { return obj.ULCenterIndexShift; }
            set { obj.ULCenterIndexShift=value; }
        }
        // LinkType (msLteLinkDirections)
        public override DigDemodLTE.LinkDirection LinkType
        {
            get { return obj.LinkType; }
            set { obj.LinkType=value; }
        }
        // MeasIntervalSlots (Integer)
        public override int MeasIntervalSlots
        {
            get { return obj.MeasIntervalSlots; }
            set { obj.MeasIntervalSlots=value; }
        }
        // MeasIntervalSymbols (Integer)
        public override int MeasIntervalSymbols
        {
            get { return obj.MeasIntervalSymbols; }
            set { obj.MeasIntervalSymbols=value; }
        }
        // MeasOffsetSlots (Integer)
        public override int MeasOffsetSlots
        {
            get { return obj.MeasOffsetSlots; }
            set { obj.MeasOffsetSlots=value; }
        }
        // MeasOffsetSymbols (Integer)
        public override int MeasOffsetSymbols
        {
            get { return obj.MeasOffsetSymbols; }
            set { obj.MeasOffsetSymbols=value; }
        }
        // MirrorFreq (Boolean)
        public override Boolean MirrorFreq
        {
            get { return obj.MirrorFreq; }
            set { obj.MirrorFreq=value; }
        }
        // PdcchAllocation (Integer, indexed)
        public override int PdcchAllocation(int subFrame)
        {
            // The subframe number goes to the automation object's indexed getter as is. This
            // adapter checks no range, so any limit on subFrame is up to the automation object.
            return obj.get_PdcchAllocation(subFrame);
        }

        /// <summary>
        /// Setter half of the pair. Overloading by parameter count stands in for an indexed
        /// property, so PdcchAllocation(2, 3) writes 3 for subframe 2 and PdcchAllocation(2) reads
        /// that subframe's value.
        /// </summary>
        public override void PdcchAllocation(int subFrame, int newval)
        {
            obj.set_PdcchAllocation(subFrame, newval);
        }
        // DLRSScaleFactor (Double)
        public override Double DLRSScaleFactor
        {
            // Passed as Double in both directions with no narrowing, unlike FilterBT in the DSSS
            // adapter.
            get { return obj.DLRSScaleFactor; }
            set { obj.DLRSScaleFactor=value; }
        }
        // ULDMRSScaleFactor (Double)
        public override Double ULDMRSScaleFactor
        {
            get { return obj.ULDMRSScaleFactor; }
            set { obj.ULDMRSScaleFactor=value; }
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
        // PSCHScaleFactor (Double)
        public override Double PSCHScaleFactor
        {
            get { return obj.PSCHScaleFactor; }
            set { obj.PSCHScaleFactor=value; }
        }
        // ResultLen (Integer)
        public override int ResultLen
        {
            get { return obj.ResultLen; }
            set { obj.ResultLen=value; }
        }
        // RsSubcarrierOffset (Integer, indexed)
        public override int RsSubcarrierOffset(int subFrame)
        {
            // Same indexed pattern as PdcchAllocation: subFrame selects the entry and is forwarded
            // unchanged to get_RsSubcarrierOffset.
            return obj.get_RsSubcarrierOffset(subFrame);
        }

        public override void RsSubcarrierOffset(int subFrame, int newval)
        {
            // Only one subframe index is passed per call, so changing the offset for several
            // subframes takes one call each.
            obj.set_RsSubcarrierOffset(subFrame, newval);
        }
        //	-----
        //	methods
        //	-------
        // SetDefault (Void)
        public override void SetDefault(DigDemodLTE.StandardsType newval)
        {

            // Hands the standard to the automation object. Settings written earlier through this
            // class have already reached that object before this call, since none are buffered
            // here.
            obj.SetDefault(newval);
        }
        // SymbolTimeAdjust (Double)
        public override Double SymbolTimeAdjust
        {
            get { return obj.SymbolTimeAdjust; }
            set { obj.SymbolTimeAdjust=value; }
        }
        // SyncType (msLteSyncTypes)
        public override DigDemodLTE.SynchronizationType SyncType
        {
            get { return obj.SyncType; }
            set { obj.SyncType=value; }
        }
        // TimeScaleFactor (Double)
        public override Double TimeScaleFactor
        {
            get { return obj.TimeScaleFactor; }
            set { obj.TimeScaleFactor=value; }
        }
        // TxAntenna (msLteAntennaPortTypes)
        public override DigDemodLTE.AntennaPortType TxAntenna
        {
            get { return obj.TxAntenna; }
            set { obj.TxAntenna=value; }
        }
        // ZadoffChuIndex (Integer)
        public override int ZadoffChuIndex
        {
            // The Int32 is passed through with no range check here; the automation object decides
            // which values it accepts.
            get { return obj.ZadoffChuIndex; }
            set { obj.ZadoffChuIndex=value; }
        }
    }
}
