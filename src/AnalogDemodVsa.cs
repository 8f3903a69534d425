namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// Each setter returns the value it replaces so a caller can restore it later.
	/// </summary>
	internal class AnalogDemodVsa : AnalogDemod
	{

		/// <summary>
		/// Looked up again on every use through the application's obj, so it follows a reconnect
		/// and may trigger a connect.
		/// </summary>
		private AgtVsaVector.AnalogDemod obj {get {return((AgtVsaVector._Measurement)((AgtVsaVector._Application)((ApplicationVsa)_oApp).obj).Measurement).AnalogDemod;}}

		internal AnalogDemodVsa(Application oApp) : base(oApp)
		{

		}
		
		/// <summary>
		/// The channel is narrowed to short for the COM call; values outside short range wrap.
		/// </summary>
		public override bool AM(int chan)
		{
			return ((AgtVsaVector._AnalogDemod)obj).get_AM((short)chan);
		}

		public override bool AM(int chan, bool newValue)
		{
			// Read before writing so the previous state can be returned.
			bool oldValue=AM(chan);
			((AgtVsaVector._AnalogDemod)obj).set_AM((short)chan, newValue);
			return oldValue;
		}		
		

		public override AnalogDemod.AMUnitType AMUnit(int chan)
		{
			return (AnalogDemod.AMUnitType)((AgtVsaVector._AnalogDemod)obj).get_AMUnit((short)chan);
		}

		public override AnalogDemod.AMUnitType AMUnit(int chan, AnalogDemod.AMUnitType newValue)
		{
			AnalogDemod.AMUnitType oldValue=AMUnit(chan);
			((AgtVsaVector._AnalogDemod)obj).set_AMUnit((short)chan, (AgtVsaVector.AMUnitType)newValue);
			return oldValue;
		}		
		

		public override bool FM(int chan)
		{
			return ((AgtVsaVector._AnalogDemod)obj).get_FM((short)chan);
		}

		public override bool FM(int chan, bool newValue)
		{
			bool oldValue=FM(chan);
			((AgtVsaVector._AnalogDemod)obj).set_FM((short)chan, newValue);
			return oldValue;
		}		
		

		public override bool FreqAuto(int chan)
		{
			return ((AgtVsaVector._AnalogDemod)obj).get_FreqAuto((short)chan);
		}

		public override bool FreqAuto(int chan, bool newValue)
		{
			bool oldValue=FreqAuto(chan);
			((AgtVsaVector._AnalogDemod)obj).set_FreqAuto((short)chan, newValue);
			return oldValue;
		}		
		

		public override bool PhaseAuto(int chan)
		{
			return ((AgtVsaVector._AnalogDemod)obj).get_PhaseAuto((short)chan);
		}

		public override bool PhaseAuto(int chan, bool newValue)
		{
			bool oldValue=PhaseAuto(chan);
			((AgtVsaVector._AnalogDemod)obj).set_PhaseAuto((short)chan, newValue);
			return oldValue;
		}		
		

		public override bool PM(int chan)
		{
			return ((AgtVsaVector._AnalogDemod)obj).get_PM((short)chan);
		}

		public override bool PM(int chan, bool newValue)
		{
			bool oldValue=PM(chan);
			((AgtVsaVector._AnalogDemod)obj).set_PM((short)chan, newValue);
			return oldValue;
		}		
		
	}
}
