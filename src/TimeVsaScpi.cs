/*
 * Time-domain settings: gate on/off, gate length and delay, main length, overlap and resolution
 * auto, each read and written under app.SENSE. Points is not stored here but converted to and from
 * Measurement.Frequency.Points.
 */
using System;

namespace Agilent.Vsa.Instrument
{
    class TimeVsaScpi : Time
    {
        private ApplicationVsaScpi app { get { return (ApplicationVsaScpi)_oApp; } }
        internal TimeVsaScpi(Application oApp) : base(oApp){}

        public override bool Gate
        {
            get { return app.ReadBool(app.SENSE + "SWE:EGAT:STAT"); }
            set { app.Write(app.SENSE + "SWE:EGAT:STAT", value); }
        }

        /// <summary>
        /// Only channel 1 has a delay path. Other channels read 0, and the setter overload writes
        /// nothing for them and returns that 0 as the old value.
        /// </summary>
        public override double GateDelayChan(int chan)
        {
            if (chan == 1)
                return app.ReadDouble(app.SENSE + "SWE:EGAT:DEL");
            return 0;
        }

        public override double GateDelayChan(int chan, double newVal)
        {
            double oldVal = GateDelayChan(chan);
            if (chan == 1)
                app.Write(app.SENSE + "SWE:EGAT:DEL", newVal);
            return oldVal;
        }

        public override double GateLen
        {
            get { return app.ReadDouble(app.SENSE + "SWE:EGAT"); }
            set { app.Write(app.SENSE + "SWE:EGAT", value); }
        }

        public override double MainLen
        {
            get { return app.ReadDouble(app.SENSE + "SWE:TIME"); }
            set { app.Write(app.SENSE + "SWE:TIME", value); }
        }

        public override double Overlap
        {
            get { return app.ReadDouble(app.SENSE + "OVER:NAV"); }
            set { app.Write(app.SENSE + "OVER:NAV", value); }
        }

        public override double OverlapAverage
        {
            get { return app.ReadDouble(app.SENSE + "OVER:AVER"); }
            set { app.Write(app.SENSE + "OVER:AVER", value); }
        }

        public override int Points
        {
            // ADS calls this NumPts which doesn't include DC. But VSA counts DC in Freq.Points
            // So, ADS = (VSA - 1) * 1.28 and VSA = (ADS / 1.28) + 1
            get { int points = app.Measurement.Frequency.Points;
                  // Example: 401 frequency points give round(400 * 1.28) = 512.
                  return (int)Math.Round((points - 1) * 1.28);  }
            // Example: 100 gives round(78.125) + 1 = 79 frequency points, which reads back as
            // round(78 * 1.28) = 100.
            set { int points = (int)Math.Round(value / 1.28) + 1;
                  app.Measurement.Frequency.Points = points; }
        }

        public override bool ResolutionAuto
        {
            get { return app.ReadBool(app.SENSE + "SWE:POIN:AUTO"); }
            set { app.Write(app.SENSE + "SWE:POIN:AUTO", value); }
        }
    }
}
