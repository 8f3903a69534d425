/*
 * Forwards each DSSS demodulation setting of the abstract DigDemodDSSS, and its SetDefault call,
 * to the DSSS object of the VSA application's current measurement. The class holds no values of
 * its own. Every getter reads the automation object and every setter writes to it at once, so
 * reads come from the automation side and writes take effect in call order. The one conversion on
 * the way is the narrowing of FilterBT to single precision.
 */
using System;
using Ivi.Visa.Interop;

namespace Agilent.Vsa.Instrument
{
    /// <summary>
    /// Adapter that maps each DSSS demodulation setting onto the automation object of the current
    /// measurement.
    /// </summary>
    internal class DigDemodDSSSVsa: DigDemodDSSS
    {
        /// <summary>
        /// Looked up again on each access rather than stored. The application handle is cast to
        /// ApplicationVsa and followed down to its measurement's DSSS object. If the handle is of
        /// another type, every member of this class throws InvalidCastException. If the application
        /// holds a different measurement object, the next access picks it up.
        /// </summary>
        AgtVsaVector.DigDemodDSSS obj { get { return ((ApplicationVsa)_oApp).obj.Measurement.DigDemodDSSS; } }

        /// <summary>
        /// Adds no setup of its own. The handle given here is the one the obj property later casts,
        /// so it must be an ApplicationVsa for any member to work.
        /// </summary>
        internal DigDemodDSSSVsa(Application oApp): base(oApp)
        {
        }

        //	-----
        //	properties
        //	----------
        // ChipRate (Double)
        public override Double ChipRate
        {
            get { return obj.ChipRate; }
            set { obj.ChipRate=value; }
        }
        // ClockAdjust (Double)
        public override Double ClockAdjust
        {
            get { return obj.ClockAdjust; }
            set { obj.ClockAdjust=value; }
        }
        // DataModFormat (MetAgilentVSASCPILib.MetAgilentVSASCPI.msModTypes)
        public override DigDemodDSSS.ModFormatType DataModFormat
        {
            get { return obj.DataModFormat; }
            set { obj.DataModFormat=value; }
        }
        // DataModType (msDataModTypes)
        public override DigDemodDSSS.DataModulationType DataModType
        {
            get { return obj.DataModType; }
            set { obj.DataModType=value; }
        }
        // DescrambleMode (msDescrambleTypes)
        public override DigDemodDSSS.DescrambleType DescrambleMode
        {
            get { return obj.DescrambleMode; }
            set { obj.DescrambleMode=value; }
        }
        // EqFilterLen (Integer)
        public override Int32 EqFilterLen
        {
            get { return obj.EqFilterLen; }
            set { obj.EqFilterLen=value; }
        }
        // Equalize (Boolean)
        public override Boolean Equalize
        {
            get { return obj.Equalize; }
            set { obj.Equalize=value; }
        }
        // FilterBT (Double)
        public override Double FilterBT
        {
            get { return obj.FilterBT; }
            // The value is narrowed to Single before it is written and widened back to Double by
            // the getter, so a value set here may not read back exactly. For example, 0.3 reads
            // back as about 0.30000001192092896, and magnitudes beyond the Single range become
            // infinity.
            set { obj.FilterBT=(Single)value; }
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
        // RefFilter (refFilterTypes)
        public override DigDemodDSSS.RefFilterType RefFilter
        {
            get { return obj.RefFilter; }
            set { obj.RefFilter=value; }
        }
        // ResultLen (Integer)
        public override Int32 ResultLen
        {
            get { return obj.ResultLen; }
            set { obj.ResultLen=value; }
        }
        // ResultLenType (ResultLengthTypes)
        public override DigDemodDSSS.ResultLengthType ResultLenType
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

        //	-----
        //	methods
        //	-------
        // SetDefault (Void)
        public override void SetDefault(DigDemodDSSS.StandardsType standard)
        {
            // Passes the chosen standard straight through. Nothing is buffered here, so settings
            // written earlier through this class have already reached the automation object, and
            // later reads of the properties show whatever that object now holds.
            obj.SetDefault(standard);
        }

        // TrackPhase (Boolean)
        public override bool TrackPhase
        {
            get { return obj.TrackPhase; }
            set { obj.TrackPhase=value; }
        }
    }
}
