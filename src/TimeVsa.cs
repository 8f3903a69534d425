
/*
 * TimeVsa implements the Time members by forwarding each to the time settings of the analyzer's
 * current measurement over COM. These are reached anew from the application object on every
 * access.
 */
namespace Agilent.Vsa.Instrument
{
    #region class Time

    internal class TimeVsa : Time
    {
        private AgtVsaVector.Time obj
        {
            get
            {
                return ((AgtVsaVector._Measurement)((AgtVsaVector._Application)((ApplicationVsa)_oApp).obj).Measurement).Time;
            }
        }

        internal TimeVsa(Application oApp)
            : base(oApp)
        {
        }

        /// <summary>
        /// Gate is a plain bool on both sides; writes take effect through the COM setter with no
        /// local record.
        /// </summary>
        public override bool Gate
        {
            get
            {
                return ((AgtVsaVector._Time)obj).Gate;
            }

            set
            {
                ((AgtVsaVector._Time)obj).Gate = value;
            }
        }

        /// <summary>
        /// The channel is narrowed to short for the indexed get_GateDelayChan; values outside
        /// short's range wrap, so 70000 becomes 4464.
        /// </summary>
        public override double GateDelayChan(int chan)
        {
            return ((AgtVsaVector._Time)obj).get_GateDelayChan((short)chan);
        }

        /// <summary>
        /// Reads the old delay first, then writes newVal and returns the old one; for example, a
        /// delay of 1e-6 set to 2e-6 returns 1e-6, which lets a caller restore the prior value.
        /// </summary>
        public override double GateDelayChan(int chan, double newVal)
        {
            double result = GateDelayChan(chan);
            ((AgtVsaVector._Time)obj).set_GateDelayChan((short)chan, newVal);
            return result;
        }

        public override double GateLen
        {
            get
            {
                return ((AgtVsaVector._Time)obj).GateLen;
            }

            set
            {
                ((AgtVsaVector._Time)obj).GateLen = value;
            }
        }

        public override double MainLen
        {
            get
            {
                return ((AgtVsaVector._Time)obj).MainLen;
            }

            set
            {
                ((AgtVsaVector._Time)obj).MainLen = value;
            }
        }

        /// <summary>
        /// Overlap and OverlapAverage are separate analyzer settings, each forwarded without
        /// conversion.
        /// </summary>
        public override double Overlap
        {
            get
            {
                return ((AgtVsaVector._Time)obj).Overlap;
            }

            set
            {
                ((AgtVsaVector._Time)obj).Overlap = value;
            }
        }

        public override double OverlapAverage
        {
            get
            {
                return ((AgtVsaVector._Time)obj).OverlapAverage;
            }

            set
            {
                ((AgtVsaVector._Time)obj).OverlapAverage = value;
            }
        }

        /// <summary>
        /// Points is an int passed straight through, with no rounding or bounds applied here.
        /// </summary>
        public override int Points
        {
            get
            {
                return ((AgtVsaVector._Time)obj).Points;
            }

            set
            {
                ((AgtVsaVector._Time)obj).Points = value;
            }
        }

        public override bool ResolutionAuto
        {
            get
            {
                return ((AgtVsaVector._Time)obj).ResolutionAuto;
            }

            set
            {
                ((AgtVsaVector._Time)obj).ResolutionAuto = value;
            }
        }
    }
    #endregion
}
