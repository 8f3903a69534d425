/*
 * Exposes the analyzer's averaging settings by reading and writing command paths under app.SENSE +
 * "AVER". The generic Style value is split into three instrument settings: averaging on or off,
 * the average type, and exponential or repeat control. Reading Style rebuilds it from those three.
 * Writing the on/off state also refreshes the measurement's continuous setting, so the Style
 * setter writes that state last and only when it changes.
 */
namespace Agilent.Vsa.Instrument
{
    class AverageVsaScpi : Average
    {
        private ApplicationVsaScpi app { get { return (ApplicationVsaScpi)_oApp; } }
        internal AverageVsaScpi(Application oApp) : base(oApp){}

        /// <summary>
        /// Each keyword's position is the integer value of the matching enum below, because the
        /// enums are cast to int to pick a keyword; reordering either side changes what is sent and
        /// read.
        /// </summary>
        private string[] AvgTypeEnums = { "RMS", "TIME", "MAX", "MIN" };
        private string[] AvgControlEnums = { "EXP", "REP" };
        private enum AvgControl { Exponential, Repeat };
        private enum AvgType { RMS, Time, Max, Min };

        public override int Count
        {
            get { return app.ReadInt(app.SENSE + "AVER:COUN"); }
            set { app.Write(app.SENSE + "AVER:COUN", value); }
        }

        public override bool Fast
        {
            get { return app.ReadBool(app.SENSE + "AVER:FAST"); }
            set { app.Write(app.SENSE + "AVER:FAST", value); }
        }

        /// <summary>
        /// Averaging on/off flag; after each write the measurement's continuous setting is
        /// refreshed through UpdateContinuous.
        /// </summary>
        internal bool AverageState
        {
            get { return app.ReadBool(app.SENSE + "AVER"); }
            set
            {
                app.Write(app.SENSE + "AVER", value);
                ((MeasurementVsaScpi)app.Measurement).UpdateContinuous();
            }
        }
        private AvgType  AverageType
        {
            get { return (AvgType)app.ReadEnum(app.SENSE + "AVER:TYPE", AvgTypeEnums); }
            set { app.Write(app.SENSE + "AVER:TYPE", (int)value, AvgTypeEnums); }
        }
        private AvgControl AverageControl
        {
            get { return (AvgControl)app.ReadEnum(app.SENSE + "AVER:TCON", AvgControlEnums); }
            set { app.Write(app.SENSE + "AVER:TCON", (int)value, AvgControlEnums); }
        }
        /// <summary>
        /// Reads control, type and state in that order, which costs three queries. For the known
        /// types it derives the same style as the Style getter, but an unrecognised type maps here
        /// to the time styles rather than to PeakHold. isRepeat follows the control setting even
        /// when averaging is off, while style becomes None then.
        /// </summary>
        private void GetAverageParms(out bool isRepeat, out StyleType style)
        {
            AvgControl control = AverageControl;
            AvgType type = AverageType;
            bool state = AverageState;

            isRepeat = (control == AvgControl.Repeat);
            style = StyleType.None;

            switch (type)
            {
                case AvgType.Max:
                    style = StyleType.PeakHold;
                    break;
                case AvgType.Min:
                    style = StyleType.MinPeakHold;
                    break;
                case AvgType.RMS:
                    style = (control == AvgControl.Exponential) ? StyleType.ExpRMS : StyleType.RMS;
                    break;
                case AvgType.Time:
                default:
                    style = (control == AvgControl.Exponential) ? StyleType.ExpTime : StyleType.Time;
                    break;
            }

            if (!state)
                style = StyleType.None;
        }

        /// <summary>
        /// True maps to repeat control and false to exponential control; the type and the on/off
        /// state are not touched.
        /// </summary>
        public override bool Repeat
        {
            get
            {
                return (AverageControl == AvgControl.Repeat);
            }
            set
            {
                AverageControl = value ? AvgControl.Repeat : AvgControl.Exponential;
            }
        }

        /// <summary>
        /// Always reports true and discards writes.
        /// </summary>
        public override bool ResetOnContinue
        {
            get
            {
                return true;
            }
            set {}
        }

        public override StyleType Style
        {
            get
            {
                StyleType style = StyleType.None;
                // When averaging is off the result is None and neither type nor control is
                // queried. An unrecognised type falls through to PeakHold. Max and Min ignore the
                // control setting, so they read as PeakHold or MinPeakHold under either control.
                if (AverageState)
                switch (AverageType)
                {
                    case AvgType.RMS:
                        style = (AverageControl == AvgControl.Exponential) ? StyleType.ExpRMS : StyleType.RMS;
                        break;
                    case AvgType.Time:
                        style = (AverageControl == AvgControl.Exponential) ? StyleType.ExpTime : StyleType.Time;
                        break;
                    case AvgType.Min:
                        style = StyleType.MinPeakHold;
                        break;
                    default:
                    case AvgType.Max:
                        style = StyleType.PeakHold;
                        break;
                }
                return style;
            }
            set
            {
                // All three settings are read first so that each is written only if it differs.
                // Example: from Time, Repeat and off, setting ExpRMS writes type RMS, then control
                // Exponential, then state on.
                bool state = AverageState;
                AvgType type = AverageType;
                AvgControl control = AverageControl;

                // None only turns averaging off and leaves type and control as they were. A
                // StyleType not listed in the switch turns averaging on without changing them.
                bool newState = (value != StyleType.None);
                AvgType newType = type;
                AvgControl newControl = control;

                switch(value)
                {
                    case StyleType.RMS:
                        newType    = AvgType.RMS;
                        newControl = AvgControl.Repeat;
                        break;
                    case StyleType.ExpRMS:
                        newType    = AvgType.RMS;
                        newControl = AvgControl.Exponential;
                        break;
                    case StyleType.Time:
                        newType    = AvgType.Time;
                        newControl = AvgControl.Repeat;
                        break;
                    case StyleType.ExpTime:
                        newType    = AvgType.Time;
                        newControl = AvgControl.Exponential;
                        break;
                    // Peak-hold styles always write exponential control, which the getter reads
                    // back the same way under either control.
                    case StyleType.PeakHold:
                        newType    = AvgType.Max;
                        newControl = AvgControl.Exponential;
                        break;
                    case StyleType.MinPeakHold:
                        newType    = AvgType.Min;
                        newControl = AvgControl.Exponential;
                        break;
                }

                if (newType != type)
                    AverageType = newType;
                if (newControl != control)
                    AverageControl = newControl;
                // State is written last, so the continuous refresh it triggers runs after the new
                // type and control are in place.
                if (newState != state)
                    AverageState = newState;
            }
        }

        public override int UpdateRate
        {
            // UpdateRate and UpdateRateIsCount sit under the fast-averaging path AVER:FAST.
            get { return app.ReadInt(app.SENSE + "AVER:FAST:URAT"); }
            set { app.Write(app.SENSE + "AVER:FAST:URAT", value); }
        }

        public override bool UpdateRateIsCount
        {
            get { return app.ReadBool(app.SENSE + "AVER:FAST:URAT:AUTO"); }
            set { app.Write(app.SENSE + "AVER:FAST:URAT:AUTO", value); }
        }
    }
}
