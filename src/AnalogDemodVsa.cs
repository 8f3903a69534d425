/*
 * Passes the analyzer's analog demodulation switches through for each channel. Every member goes
 * through obj, which walks from the shared application connection to Measurement.AnalogDemod on
 * each call and caches nothing. Each one-argument overload reads a setting. Each two-argument
 * overload reads the current value, writes the new one and returns the value that was in effect
 * before, so a caller can restore it later.
 */
namespace Agilent.Vsa.Instrument
{
	internal class AnalogDemodVsa : AnalogDemod
	{

		/// <summary>
		/// Cast to ApplicationVsa, so this wrapper only works on an application of that type; obj
		/// on that class connects lazily.
		/// </summary>
		private AgtVsaVector.AnalogDemod obj {get {return ((ApplicationVsa)_oApp).obj.Measurement.AnalogDemod;}}

		internal AnalogDemodVsa(Application oApp) : base(oApp)
		{

		}
		
		public override bool AM(int chan)
		{
			// The channel is narrowed to short, which wraps silently in the default unchecked
			// context, e.g. 65537 becomes 1.
			return obj.get_AM((short)chan);
		}

		public override bool AM(int chan, bool newValue)
		{
			// The read must come before the write, or the returned value would be the new setting.
			bool oldValue=AM(chan);
			obj.set_AM((short)chan, newValue);
			return oldValue;
		}		
		

		public override AnalogDemod.AMUnitType AMUnit(int chan)
		{
			// Converted by underlying numeric value, so the two AMUnitType enums must keep
			// matching values.
			return (AnalogDemod.AMUnitType)obj.get_AMUnit((short)chan);
		}

		public override AnalogDemod.AMUnitType AMUnit(int chan, AnalogDemod.AMUnitType newValue)
		{
			AnalogDemod.AMUnitType oldValue=AMUnit(chan);
			obj.set_AMUnit((short)chan, (AgtVsaVector.AMUnitType)newValue);
			return oldValue;
		}		
		

		public override bool FM(int chan)
		{
			return obj.get_FM((short)chan);
		}

		public override bool FM(int chan, bool newValue)
		{
			bool oldValue=FM(chan);
			obj.set_FM((short)chan, newValue);
			return oldValue;
		}		
		

		public override bool FreqAuto(int chan)
		{
			return obj.get_FreqAuto((short)chan);
		}

		public override bool FreqAuto(int chan, bool newValue)
		{
			bool oldValue=FreqAuto(chan);
			obj.set_FreqAuto((short)chan, newValue);
			return oldValue;
		}		
		

		public override bool PhaseAuto(int chan)
		{
			return obj.get_PhaseAuto((short)chan);
		}

		public override bool PhaseAuto(int chan, bool newValue)
		{
			bool oldValue=PhaseAuto(chan);
			obj.set_PhaseAuto((short)chan, newValue);
			return oldValue;
		}		
		

		public override bool PM(int chan)
		{
			return obj.get_PM((short)chan);
		}

		public override bool PM(int chan, bool newValue)
		{
			bool oldValue=PM(chan);
			obj.set_PM((short)chan, newValue);
			return oldValue;
		}		
		
	}
}
