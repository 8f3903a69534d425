using System;


namespace Agilent.Vsa.Instrument
{
    /// <summary>
    /// Each wrapper member forwards to the Calibration object of the analyzer's current
    /// measurement, fetched fresh on every call through the parent application.
    /// </summary>
    internal class CalibrationVsa : Calibration
    {
        /// <summary>
        /// Resolved on every access rather than cached, so calls always reach whatever Calibration
        /// object the application holds at that moment.
        /// </summary>
        private TallalorVsaVector.Calibration obj
        {
            // The cast assumes the parent application is an ApplicationVsa; any other Application
            // type throws InvalidCastException here.
            get { return ((ApplicationVsa)this._oApp).obj.Measurement.Calibration; }
        }
        #region Constructors

        internal
        CalibrationVsa(Application oApp) : base(oApp)
        {
        }

        #endregion Constructors
        #region Public Methods

        public override bool
        AutoCal
        {
            // returns: Value of AutoCal.
            get { return obj.AutoCal; }

            // parameter(Input): Value of AutoCal.
            set { obj.AutoCal = value; }
        }

        public override void
        Calibrate()
        {
            obj.Calibrate();
        }

		public override bool
		CrtnEnable
		{
			// returns: True to enable CRTN.
			get { return obj.CrtnEnable; }

			// parameter(Input): True to enable CRTN.
			set { obj.CrtnEnable = value; }
		}

        /// <summary>
        /// The channel index is narrowed to short for the COM call; values outside the short range
        /// wrap silently instead of failing.
        /// </summary>
        public override double
        DcOffset(int chan)
        {
            // returns: Value of DC offset.
            return obj.get_DcOffset((short)chan);
        }

        /// <summary>
        /// Setter overload returns the value read before the write, so callers can restore it
        /// later; a failing read means the write is never attempted.
        /// </summary>
        public override double
        DcOffset(int chan, double newValue)
        {	
            // returns: Current value of DC offset.
            double	currentValue = DcOffset(chan);	
            
            // parameter(Input): New value of DC offset.
			obj.set_DcOffset((short)chan, newValue);

            return currentValue;
        }

        public override double
        Delay(int chan)
        {
            // returns: Delay.
            return obj.get_Delay((short)chan);
        }

        public override double
        Delay(int chan, double newValue)
        {
            // returns: Current value of delay.
            double	currentValue = Delay(chan);

            // parameter(Input): New value of delay.
            obj.set_Delay((short)chan, newValue);

            return currentValue;
        }

        public override int
        EqualizeChanDataReg(int chan)
        {
            // returns: Channel equalization register.
            return obj.get_EqualizeChanDataReg((short)chan);
        }

        /// <summary>
        /// Both the channel and the new register number are narrowed to short, so register values
        /// beyond the short range wrap before reaching the analyzer.
        /// </summary>
        public override int
        EqualizeChanDataReg(int chan, int newValue)
        {
            // returns: Current value of channel equalization register.
            int currentValue = EqualizeChanDataReg(chan);

            // parameter(Input): New value of channel equalization register.
            obj.set_EqualizeChanDataReg((short)chan, (short)newValue);

            return currentValue;
        }

        public override bool
        EqualizeChanEnable(int chan)
        {
            // returns: EQ channel enable.
            return obj.get_EqualizeChanEnable((short)chan);
        }

        public override bool
        EqualizeChanEnable(int chan, bool newValue)
        {
            // returns: Current value of EQ channel enable.
            bool currentValue = EqualizeChanEnable(chan);

            // parameter(Input): EQ channel enable.
            obj.set_EqualizeChanEnable((short)chan, newValue);

            return currentValue;
        }

        public override bool
        EqualizeChanInvert(int chan)
        {
            // returns: Invert spectrum enable.
            return obj.get_EqualizeChanInvert((short)chan);
        }

        public override bool
        EqualizeChanInvert(int chan, bool newValue)
        {
            // returns: Current value of invert spectrum enable.
            bool currentValue = EqualizeChanInvert(chan);

            // parameter(Input): Invert spectrum enable.
            obj.set_EqualizeChanInvert((short)chan, newValue);

            return currentValue;
        }

        /// <summary>
        /// Read-only here; this wrapper gives no way to change it.
        /// </summary>
        public override bool
        EqualizeFreqRelative
         {
            // returns: Status of equalize frequncy relative.
            get { return obj.EqualizeFreqRelative; }
        }

        public override bool
        EqualizeRegValid(int register)
        {
            // returns: Validity of register.	
            return obj.get_EqualizeRegValid((short)register);
        }

        /// <summary>
        /// Runs the external calibration through the COM call; StartExtCalibrate is the separate
        /// entry point for the start-only variant.
        /// </summary>
        public override void
        ExtCalibrate(String filename, double srcPower, int chan)
        {
            // parameter(Input): File name of external trace data.
            // parameter(Input): Source power of external calibration data.
            // parameter(Input): Chan is 0 for channel A.  For channel B, chan
            //                   is 1.
            obj.ExtCalibrate(filename, srcPower, (short)chan);
        }

        public override bool
        ExtConstChanEnable(int chan)
        {
            // returns: Ext const chan enable.
            return obj.get_ExtConstChanEnable((short)chan);
        }

        public override bool
        ExtConstChanEnable(int chan, bool newValue)
        {
            // returns: Current value of ExtConstChanEnable.
            bool currentValue = ExtConstChanEnable(chan);

            // parameter(Input): New value of ExtConstChanEnable.
            obj.set_ExtConstChanEnable((short)chan, newValue);

            return currentValue;
        }

        public override double
        ExtConverterBW
        {
            // returns: ExtConvBandWidth.
            get { return obj.ExtConverterBW; }
            set { obj.ExtConverterBW = value; }
        }

        public override double
        ExtConverterCF
        {
            // returns: ExtConvCF.
            get { return obj.ExtConverterCF; }
            set { obj.ExtConverterCF = value; }
        }

        public override double
        ExtConverterIF
        {
            // returns: ExtConvIF.
            get { return obj.ExtConverterIF; }
            set { obj.ExtConverterIF = value; }
        }

        public override double
        Gain(int chan)
        {
            // returns: value of gain.
            return obj.get_Gain((short)chan);
        }

        public override double
        Gain(int chan, double newValue)
        {
            // returns: Current value of gain.
            double currentValue = Gain(chan);

            // parameter(Input): New value of gain.
            obj.set_Gain((short)chan, newValue);

            return currentValue;
        }

        public override bool
        IfExtChanEnable(int chan)
        {
            // returns: IF trace data enable.
            return obj.get_IfExtChanEnable((short)chan);
        }

        /// <summary>
        /// The new value is passed by ref because the COM setter signature requires it; the local
        /// copy may be changed by the callee, but only the prior value is returned.
        /// </summary>
        public override bool
        IfExtChanEnable(int chan, bool newValue)
        {
            // returns: Current value of IfExtChanEnable.
            bool currentValue = IfExtChanEnable(chan);

            // parameter(Input): New value of IfExtChanEnable.
			obj.set_IfExtChanEnable((short)chan, ref newValue);

            return currentValue;
        }

        public override String
        IfExtChanFile(int chan)
        {
            // returns: File name of IF trace data.
            return obj.get_IfExtChanFile((short)chan);
        }

        public override String
        IfExtChanFile(int chan, String newValue)
        {
            // returns: Current value of file name.
            String currentValue = IfExtChanFile(chan);

            // parameter(Input): New value of file name.
	        obj.set_IfExtChanFile((short)chan, newValue);

            return currentValue;
        }

        public override bool
        MirrorFreq
        {
            // returns: Current status of the MirrorFreq
            get { return obj.MirrorFreq; }
            set { obj.MirrorFreq = value; }
        }

        public override void
        QuickCalibrate()
        {
            obj.QuickCalibrate();
        }

        public override bool
        RfExtChanEnable(int chan)
        {
            // returns: RF trace data enable.
            return obj.get_RfExtChanEnable((short)chan);
        }

        /// <summary>
        /// Same ref-passing pattern as IfExtChanEnable; the returned value is the one read before
        /// the write.
        /// </summary>
        public override bool
        RfExtChanEnable(int chan, bool newValue)
        {
            // returns: Current value of RfExtChanEnable.
            bool currentValue = RfExtChanEnable(chan);

            // parameter(Input): New value of RfExtChanEnable.
			obj.set_RfExtChanEnable((short)chan, ref newValue);

            return currentValue;
        }

        public override String
        RfExtChanFile(int chan)
        {
            // returns: File name of RF trace data.
            return obj.get_RfExtChanFile((short)chan);
        }

        public override String
        RfExtChanFile(int chan, String newValue)
        {
            // returns: Current value of file name.
            String currentValue = RfExtChanFile(chan);

            // parameter(Input): New value of file name.
	        obj.set_RfExtChanFile((short)chan, newValue);

            return currentValue;
        }

        public override void
        StartCalibrate()
        {
            obj.StartCalibrate();
        }

        /// <summary>
        /// Same arguments as ExtCalibrate, with channel 0 meaning A and 1 meaning B, narrowed to
        /// short.
        /// </summary>
        public override void
        StartExtCalibrate(String filename, double srcPower, int chan)
        {
            // parameter(Input): File name of external trace data.
            // parameter(Input): Source power of external calibration data.
            // parameter(Input): Chan is 0 for channel A.  For channel B, chan
            //                   is 1.
            obj.StartExtCalibrate(filename, srcPower, (short)chan);
        }
        
        public override bool UseExtConverter
        {
            // returns: External converter enable.
            get { return obj.UseExtConverter; }
            set { obj.UseExtConverter = value; }
        }
        #endregion Public Methods
    }
}
