/*
 * Forwards the MB-OFDM demodulation settings of the abstract DigDemodMBOFDM to the matching object
 * of the VSA application's current measurement. Each property getter reads that object and each
 * setter writes it directly, with no conversion and no stored copy. The adapter therefore has no
 * state of its own and imposes no order between calls. Three default methods, taking a
 * time-frequency code, a band group and a channel number, are each forwarded one to one.
 */
using System;
using Ivi.Visa.Interop;

namespace Agilent.Vsa.Instrument
{
    /// <summary>
    /// Public, but the constructor is internal, so code outside this assembly can only work with
    /// instances it is given.
    /// </summary>
    public class DigDemodMBOFDMVsa: DigDemodMBOFDM
    {
        /// <summary>
        /// Resolved on every access by casting the application handle to ApplicationVsa and
        /// following it to the measurement. Nothing is cached, and a handle of another type throws
        /// InvalidCastException from any member.
        /// </summary>
        AgtVsaVector.DigDemodMBOFDM obj { get { return ((ApplicationVsa)_oApp).obj.Measurement.DigDemodMBOFDM; } }

        /// <summary>
        /// Adds no setup; the handle passed here is the one the obj property casts later.
        /// </summary>
        internal DigDemodMBOFDMVsa(Application oApp): base(oApp)
        {
        }

        //	-----
        //	properties
        //	----------
        // AutoCPEFilterLength (Boolean)
        public override Boolean AutoCPEFilterLength
        {
            get { return obj.AutoCPEFilterLength; }
            set { obj.AutoCPEFilterLength=value; }
        }
        // BandCenteredFFIAnalysis (Boolean)
        public override Boolean BandCenteredFFIAnalysis
        {
            get { return obj.BandCenteredFFIAnalysis; }
            set { obj.BandCenteredFFIAnalysis=value; }
        }
        // DataRate (msMbDataRateTypes)
        public override DigDemodMBOFDM.DataRateType DataRate
        {
            // DataRate and DataRateAuto are separate pass-throughs. This adapter does not tie one
            // to the other, so any link between them lives in the automation object.
            get { return obj.DataRate; }
            set { obj.DataRate=value; }
        }
        // DataRateAuto (Boolean)
        public override Boolean DataRateAuto
        {
            get { return obj.DataRateAuto; }
            set { obj.DataRateAuto=value; }
        }
        // FreqHopAnalysis (msMbOfdmFreqHopTypes)
        public override DigDemodMBOFDM.FreqHopAnalysisType FreqHopAnalysis
        {
            get { return obj.FreqHopAnalysis; }
            set { obj.FreqHopAnalysis=value; }
        }
        // FreqHopEnable (Boolean)
        public override Boolean FreqHopEnable
        {
            get { return obj.FreqHopEnable; }
            set { obj.FreqHopEnable=value; }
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
        // PacketAvgRbw (Double)
        public override Double PacketAvgRbw
        {
            get { return obj.PacketAvgRbw; }
            set { obj.PacketAvgRbw=value; }
        }
        // PayloadOctets (Integer)
        public override Int32 PayloadOctets
        {
            get { return obj.PayloadOctets; }
            set { obj.PayloadOctets=value; }
        }
        // PhaseTrackAvgLen (Integer)
        public override Int32 PhaseTrackAvgLen
        {
            get { return obj.PhaseTrackAvgLen; }
            set { obj.PhaseTrackAvgLen=value; }
        }
        // PostPacketTime (Double)
        public override Double PostPacketTime
        {
            // PostPacketTime, PostSymbolTime, PrePacketTime and PreSymbolTime all pass as Double
            // with no unit conversion, so values are in whatever units the automation object uses.
            get { return obj.PostPacketTime; }
            set { obj.PostPacketTime=value; }
        }
        // PostSymbolTime (Double)
        public override Double PostSymbolTime
        {
            get { return obj.PostSymbolTime; }
            set { obj.PostSymbolTime=value; }
        }
        // PreambleType (msMbOfdmPreambleTypes)
        public override DigDemodMBOFDM.PreambType PreambleType
        {
            get { return obj.PreambleType; }
            set { obj.PreambleType=value; }
        }
        // PrePacketTime (Double)
        public override Double PrePacketTime
        {
            get { return obj.PrePacketTime; }
            set { obj.PrePacketTime=value; }
        }
        // PreSymbolTime (Double)
        public override Double PreSymbolTime
        {
            get { return obj.PreSymbolTime; }
            set { obj.PreSymbolTime=value; }
        }
        // PSDUDecoderEnabled (Boolean)
        public override Boolean PSDUDecoderEnabled
        {
            get { return obj.PSDUDecoderEnabled; }
            set { obj.PSDUDecoderEnabled=value; }
        }
        // PSDUDecoderLevel (Integer)
        public override Int32 PSDUDecoderLevel
        {
            get { return obj.PSDUDecoderLevel; }
            set { obj.PSDUDecoderLevel=value; }
        }
        // PulseSearch (Boolean)
        public override Boolean PulseSearch
        {
            get { return obj.PulseSearch; }
            set { obj.PulseSearch=value; }
        }
        // ResultLen (Integer)
        public override Int32 ResultLen
        {
            get { return obj.ResultLen; }
            set { obj.ResultLen=value; }
        }
        // ResultLenType (ResultLengthTypes)
        public override DigDemodMBOFDM.ResultLengthType ResultLenType
        {
            get { return obj.ResultLenType; }
            set { obj.ResultLenType=value; }
        }
        // ScaleHopFreqOffset (Boolean)
        public override Boolean ScaleHopFreqOffset
        {
            get { return obj.ScaleHopFreqOffset; }
            set { obj.ScaleHopFreqOffset=value; }
        }
        // SearchLen (Double)
        public override double SearchLen
        {
            get { return obj.SearchLen; }
            set { obj.SearchLen=value; }
        }
        //	-----
        //	methods
        //	-------
        // SetDefault*3 (Void)
        public override void SetDefault(DigDemodMBOFDM.TfcType timeFreqCode)
        {
            // Takes the code as the DigDemodMBOFDM.TfcType enum, the same type as the TimeFreqCode
            // property, so a value read from that property can be passed straight in.
            obj.SetDefault(timeFreqCode);
        }
        /// <summary>
        /// The three default calls are independent. Calling SetDefault, SetDefaultBandGroup and
        /// SetDefaultChannel in sequence sends three separate requests in that order, and the
        /// automation object decides which effects remain.
        /// </summary>
        public override void SetDefaultBandGroup(Int32 bandGroup)
        {
            // The band group is a plain Int32 with no validation here; any number reaches the
            // automation object, which decides the outcome.
            obj.SetDefaultBandGroup(bandGroup);
        }
        public override void SetDefaultChannel(Int32 iChan)
        {
            // Same as the band-group call, for a channel number.
            obj.SetDefaultChannel(iChan);
        }
        // ShowFilteredCPE (Boolean)
        public override Boolean ShowFilteredCPE
        {
            get { return obj.ShowFilteredCPE; }
            set { obj.ShowFilteredCPE=value; }
        }
        // SubCarrierNum (Integer)
        public override Int32 SubCarrierNum
        {
            get { return obj.SubCarrierNum; }
            set { obj.SubCarrierNum=value; }
        }
        // SubCarrierSet (msMbOfdmStandardSubCarrierTypes)
        public override DigDemodMBOFDM.SubCarrierSetType SubCarrierSet
        {
            get { return obj.SubCarrierSet; }
            set { obj.SubCarrierSet=value; }
        }
        // SymbolTimingAdjust (Double)
        public override Double SymbolTimingAdjust
        {
            get { return obj.SymbolTimingAdjust; }
            set { obj.SymbolTimingAdjust=value; }
        }
        // TimeFreqCode (TfcTypes)
        public override DigDemodMBOFDM.TfcType TimeFreqCode
        {
            // TimeFreqCode and TimeFreqCodeAuto are written independently; nothing here keeps them
            // consistent.
            get { return obj.TimeFreqCode; }
            set { obj.TimeFreqCode=value; }
        }
        // TimeFreqCodeAuto (Boolean)
        public override Boolean TimeFreqCodeAuto
        {
            get { return obj.TimeFreqCodeAuto; }
            set { obj.TimeFreqCodeAuto=value; }
        }
        // TimeScaleFactor (Double)
        public override Double TimeScaleFactor
        {
            get { return obj.TimeScaleFactor; }
            set { obj.TimeScaleFactor=value; }
        }
        // ToneNullingEnabled (Boolean)
        public override Boolean ToneNullingEnabled
        {
            get { return obj.ToneNullingEnabled; }
            set { obj.ToneNullingEnabled=value; }
        }
        // ToneNullingThreshold (Double)
        public override Double ToneNullingThreshold
        {
            // The threshold is forwarded whether or not ToneNullingEnabled is set; this adapter
            // does not link the two.
            get { return obj.ToneNullingThreshold; }
            set { obj.ToneNullingThreshold=value; }
        }
        // TrackTimeScaleFactor (Boolean)
        public override Boolean TrackTimeScaleFactor
        {
            get { return obj.TrackTimeScaleFactor; }
            set { obj.TrackTimeScaleFactor=value; }
        }
    }
}
