/*
 * Controls instrument calibration through three operations. Automatic calibration is switched
 * through :CAL:AUTO, a full calibration is started with :CAL:ALL, and a quick calibration briefly
 * enables automatic calibration when the status reports one is needed, waits for it, then restores
 * the prior setting.
 */
using System.Threading;

namespace Agilent.Vsa.Instrument
{
    class CalibrationVsaScpi : Calibration
    {
        private ApplicationVsaScpi app { get { return (ApplicationVsaScpi)_oApp; } }
        internal CalibrationVsaScpi(Application oApp) : base(oApp){}

        private string[] AutoCalEnums = { "ON", "PART", "OFF" };
        private enum AutoCalStates { On, Part, Off };

        public override bool AutoCal
        {
            get
            {
                // Both ON and PART read as true, while the setter only ever writes ON or OFF.
                return app.ReadEnum(":CAL:AUTO", AutoCalEnums) != (int)AutoCalStates.Off;
            }
            set
            {
                app.Write(":CAL:AUTO", value ? (int)AutoCalStates.On : (int)AutoCalStates.Off, AutoCalEnums);
            }
        }

        public override void Calibrate()
        {
            app.Write(":CAL:ALL"); 
        }

        public override void QuickCalibrate()
        {
            AutoCalStates orgAutoCalState = (AutoCalStates)app.ReadEnum(":CAL:AUTO", AutoCalEnums);
            // Skipped when auto calibration is already ON or CalNeeded is clear. The loop sleeps
            // once before the first status check and then polls every 100 ms until Calibrating
            // clears. The original ON, PART or OFF value is written back afterward.
            if (orgAutoCalState != AutoCalStates.On && (app.Measurement.Status.Value & Status.StatusBitsType.CalNeeded) == Status.StatusBitsType.CalNeeded)
            {
                app.Write(":CAL:AUTO ON");
                do
                {
                    Thread.Sleep(100);
                } while ((app.Measurement.Status.Value & Status.StatusBitsType.Calibrating) == Status.StatusBitsType.Calibrating);

                app.Write(":CAL:AUTO", (int)orgAutoCalState, AutoCalEnums);
            }
        }
    }
}
