/*
 * Maps the analog demodulation settings onto SCPI commands under the application's SENSE prefix. A
 * single demodulation mode (AM, FM or PM) is read and written through a private property. The
 * public AM, FM and PM switches read that mode, pick the next one, and write it only if it
 * changed. Channels above 1 are ignored: getters return false or the AM unit, and setters send
 * nothing. Every setter returns the value held before the change.
 */
namespace Agilent.Vsa.Instrument
{
	internal class AnalogDemodVsaScpi : AnalogDemod
	{
		ApplicationVsaScpi app
		{
			get
			{
				return (ApplicationVsaScpi)_oApp;
			}
		}
		
		enum AnalogDemodType {AM,FM,PM};
		/// <summary>
		/// Order must match AnalogDemodType, because the index read back is cast to that enum and
		/// the enum's int value is written as the index.
		/// </summary>
		string[] AnalogDemodEnums = {"AM","FM","PM"};

		enum AnalogDemodUnitType {Am,Pct}
		/// <summary>
		/// Order must match AnalogDemodUnitType, and AMUnit casts that value straight to
		/// AMUnitType, so all three must share the same numbering.
		/// </summary>
		string[] AnalogDemodUnitEnums = {"AM","PCT"};
		
		// Constructors //
		
		internal AnalogDemodVsaScpi(Application oApp) : base(oApp) {}

		private AnalogDemodType AnalogDemod
		{
			get
			{
				return (AnalogDemodType)app.ReadEnum(app.SENSE+"MOD",AnalogDemodEnums);
			}
			set
			{
				app.Write(app.SENSE+"MOD",(int)value,AnalogDemodEnums);
			}
		}

		private AnalogDemodUnitType AnalogDemodUnit
		{
			get
			{
				return (AnalogDemodUnitType)app.ReadEnum(app.SENSE+"AM:UNIT",
					AnalogDemodUnitEnums);
			}
			set
			{
				app.Write(app.SENSE+"AM:UNIT",(int)value,AnalogDemodUnitEnums);
			}
		}
			
		public override bool AM(int chan)
		{
			if (chan>1) return false;
			return AnalogDemod==AnalogDemodType.AM;
		}
		public override bool AM(int chan,bool newValue)
		{
			if (chan>1) return false;
			AnalogDemodType oldAnalogDemod=AnalogDemod;
			AnalogDemodType newAnalogDemod=oldAnalogDemod;
			// Switching AM off only matters when AM is the current mode, and then the mode falls
			// back to FM. Example: with the mode at PM, AM(1,false) keeps PM, writes nothing and
			// returns false.
			if (newValue) newAnalogDemod=AnalogDemodType.AM;
			else if (newAnalogDemod==AnalogDemodType.AM)
				newAnalogDemod=AnalogDemodType.FM;
			// Skipping the write when the mode is unchanged avoids sending a redundant command.
			if (newAnalogDemod!=oldAnalogDemod) AnalogDemod=newAnalogDemod;
			return (oldAnalogDemod==AnalogDemodType.AM);
		}
		public override AMUnitType AMUnit(int chan)
		{
			if (chan>1) return AMUnitType.AM;
			return (AMUnitType)AnalogDemodUnit;
		}
		public override AMUnitType AMUnit(int chan,AMUnitType newValue)
		{
			if (chan>1) return AMUnitType.AM;
			// The old unit is read before writing so the previous setting can be returned.
			AMUnitType oldAnalogDemodUnit=AMUnit(chan);
			AnalogDemodUnit=(AnalogDemodUnitType)newValue;
			return oldAnalogDemodUnit;
		}
		public override bool FM(int chan)
		{
			if (chan>1) return false;
			return AnalogDemod==AnalogDemodType.FM;
		}
		public override bool FM(int chan,bool newValue)
		{
			if (chan>1) return false;
			AnalogDemodType oldAnalogDemod=AnalogDemod;
			AnalogDemodType newAnalogDemod=oldAnalogDemod;
			// Switching FM off while FM is active falls back to AM; otherwise the current mode is
			// kept.
			if (newValue) newAnalogDemod=AnalogDemodType.FM;
			else if (newAnalogDemod==AnalogDemodType.FM)
				newAnalogDemod=AnalogDemodType.AM;
			if (newAnalogDemod!=oldAnalogDemod) AnalogDemod=newAnalogDemod;
			return (oldAnalogDemod==AnalogDemodType.FM);
		}
		public override bool FreqAuto(int chan)
		{
			if (chan>1) return false;
			return app.ReadBool(app.SENSE+"CARR:FREQ:AUTO");
		}
		public override bool FreqAuto(int chan,bool newValue)
		{
			if (chan>1) return false;
			bool oldFreqAuto=FreqAuto(chan);
			app.Write(app.SENSE+"CARR:FREQ:AUTO",newValue);
			return oldFreqAuto;
		}
		public override bool PhaseAuto(int chan)
		{
			if (chan>1) return false;
			return app.ReadBool(app.SENSE+"CARR:PHAS:AUTO");
		}
		public override bool PhaseAuto(int chan,bool newValue)
		{
			if (chan>1) return false;
			bool oldPhaseAuto=PhaseAuto(chan);
			app.Write(app.SENSE+"CARR:PHAS:AUTO",newValue);
			return oldPhaseAuto;
		}
		public override bool PM(int chan)
		{
			if (chan>1) return false;
			return AnalogDemod==AnalogDemodType.PM;
		}
		public override bool PM(int chan,bool newValue)
		{
			if (chan>1) return false;
			AnalogDemodType oldAnalogDemod=AnalogDemod;
			AnalogDemodType newAnalogDemod=oldAnalogDemod;
			// Switching PM off while PM is active falls back to AM, not FM.
			if (newValue) newAnalogDemod=AnalogDemodType.PM;
			else if (newAnalogDemod==AnalogDemodType.PM)
				newAnalogDemod=AnalogDemodType.AM;
			if (newAnalogDemod!=oldAnalogDemod) AnalogDemod=newAnalogDemod;
			return (oldAnalogDemod==AnalogDemodType.PM);
		}
	}
}
