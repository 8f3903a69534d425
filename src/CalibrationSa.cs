/*
 * Adapts the scalar analyzer's calibration object to the shared Calibration API by forwarding each
 * member to TallalorVsaScalar.Calibration, which is reached again through the owning ApplicationSa
 * on every access. Per-channel settings come in pairs. The one-argument overload reads the value.
 * The two-argument overload reads the old value, writes the new one and returns the old one.
 * Channel numbers are narrowed from int to short before each call.
 */
namespace Agilent.Vsa.Instrument
{
    /// <summary>
    /// Calibration functions of the scalar analyzer measurement.
    /// </summary>
    internal class CalibrationSa : Calibration
    {
        /// <summary>
        /// Walks the path application, measurement, calibration on every use, so no reference to
        /// the scalar calibration object is kept between calls. The cast throws
        /// InvalidCastException if this wrapper was built with an Application that is not an
        /// ApplicationSa.
        /// </summary>
        private TallalorVsaScalar.Calibration obj
        {
            get { return ((ApplicationSa)_oApp).obj.Measurement.Calibration; }
        }

        internal CalibrationSa( Application oApp )
            : base( oApp )
        {
        }

        public override void Calibrate()
        {
            obj.Calibrate();
        }

        public override bool CrtnEnable
        {
            get { return obj.CrtnEnable; }
            set { obj.CrtnEnable = value; }
        }

        /// <summary>
        /// The int channel is narrowed to short without a range check. Under default unchecked
        /// arithmetic a value such as 65537 wraps to 1 and reaches the scalar object as channel 1.
        /// </summary>
        public override double DcOffset( int chan )
        {
            return obj.get_DcOffset( (short)chan );
        }

        public override double DcOffset( int chan, double newValue )
        {
            // Reading before writing is what makes the return value the old setting. For a channel
            // holding 0.1, DcOffset(1, 0.5) returns 0.1 and then sends 0.5.
            double previous = DcOffset( chan );
            obj.set_DcOffset( (short)chan, newValue );
            return previous;
        }

        public override double Delay( int chan )
        {
            return obj.get_Delay( (short)chan );
        }

        public override double Delay( int chan, double newValue )
        {
            double previous = Delay( chan );
            obj.set_Delay( (short)chan, newValue );
            return previous;
        }

        public override bool ExtConstChanEnable( int chan )
        {
            return obj.get_ExtConstChanEnable( (short)chan );
        }

        public override bool ExtConstChanEnable( int chan, bool newValue )
        {
            bool previous = ExtConstChanEnable( chan );
            obj.set_ExtConstChanEnable( (short)chan, newValue );
            return previous;
        }

        /// <summary>
        /// This class only reads the three external converter values and UseExtConverter; no member
        /// here writes them.
        /// </summary>
        public override double ExtConverterBW
        {
            get { return obj.ExtConverterBW; }
        }

        public override double ExtConverterCF
        {
            get { return obj.ExtConverterCF; }
        }

        public override double ExtConverterIF
        {
            get { return obj.ExtConverterIF; }
        }

        public override double Gain( int chan )
        {
            return obj.get_Gain( (short)chan );
        }

        public override double Gain( int chan, double newValue )
        {
            double previous = Gain( chan );
            obj.set_Gain( (short)chan, newValue );
            return previous;
        }

        public override bool IfExtChanEnable( int chan )
        {
            return obj.get_IfExtChanEnable( (short)chan );
        }

        public override bool IfExtChanEnable( int chan, bool newValue )
        {
            bool previous = IfExtChanEnable( chan );
            // The scalar setter takes the flag by reference. newValue is this method's own copy,
            // so nothing the callee does to it reaches the caller.
            obj.set_IfExtChanEnable( (short)chan, ref newValue );
            return previous;
        }

        public override string IfExtChanFile( int chan )
        {
            return obj.get_IfExtChanFile( (short)chan );
        }

        public override string IfExtChanFile( int chan, string newValue )
        {
            string previous = IfExtChanFile( chan );
            obj.set_IfExtChanFile( (short)chan, newValue );
            return previous;
        }

        /// <summary>
        /// MirrorFreq is likewise only read here.
        /// </summary>
        public override bool MirrorFreq
        {
            get { return obj.MirrorFreq; }
        }

        public override bool RfExtChanEnable( int chan )
        {
            return obj.get_RfExtChanEnable( (short)chan );
        }

        public override bool RfExtChanEnable( int chan, bool newValue )
        {
            bool previous = RfExtChanEnable( chan );
            obj.set_RfExtChanEnable( (short)chan, ref newValue );
            return previous;
        }

        public override string RfExtChanFile( int chan )
        {
            return obj.get_RfExtChanFile( (short)chan );
        }

        public override string RfExtChanFile( int chan, string newValue )
        {
            string previous = RfExtChanFile( chan );
            obj.set_RfExtChanFile( (short)chan, newValue );
            return previous;
        }

        /// <summary>
        /// Calibrate and StartCalibrate each forward to the scalar method of the same name. Any
        /// difference in how they run is left to the scalar object.
        /// </summary>
        public override void StartCalibrate()
        {
            obj.StartCalibrate();
        }

        public override bool UseExtConverter
        {
            get { return obj.UseExtConverter; }
        }

        // The scalar analyzer has no equalizer; these answer as CalibrationSafe does.
        public override bool EqualizeChanEnable( int chan ) { return false; }
        public override bool EqualizeFreqRelative { get { return false; } }
    }
}
