/*
 * Stands in for AnalogDemod with fixed answers and no stored state: every query returns false, or
 * AMUnitType.AM for the units, whatever channel is asked. Every setter ignores newValue and
 * returns what the matching query gives.
 */
namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// Analog demodulation object that returns default values.
	/// </summary>
    internal class AnalogDemodSafe : AnalogDemod
    {
        internal AnalogDemodSafe(Application oApp) : base(oApp) { }
        public override bool AM(int chan)
        {
            return false;
        }

        /// <summary>
        /// The result comes from the query, not from newValue, so AM(1, true) returns false and a
        /// later AM(1) still returns false.
        /// </summary>
        public override bool AM(int chan, bool newValue)
        {
            return AM(chan);
        }

        public override AMUnitType AMUnit(int chan)
        {
            return AMUnitType.AM;
        }

        public override AMUnitType AMUnit(int chan, AMUnitType newValue)
        {
            return AMUnit(chan);
        }

        public override bool FM(int chan)
        {
            return false;
        }

        public override bool FM(int chan, bool newValue)
        {
            return FM(chan);
        }

        public override bool FreqAuto(int chan)
        {
            return false;
        }

        public override bool FreqAuto(int chan, bool newValue)
        {
            return FreqAuto(chan);
        }

        public override bool PhaseAuto(int chan)
        {
            return false;
        }

        public override bool PhaseAuto(int chan, bool newValue)
        {
            return PhaseAuto(chan);
        }

        public override bool PM(int chan)
        {
            return false;
        }

        public override bool PM(int chan, bool newValue)
        {
            return PM(chan);
        }
    }
}
