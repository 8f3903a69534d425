/*
 * Passes averaging settings straight through to Measurement.Average. The COM object is re-resolved
 * through the application on every access, with no caching and no value conversion, so each read
 * shows the analyzer's current state.
 */
namespace Agilent.Vsa.Instrument
{
	internal class AverageVsa : Average
	{
		/// <summary>
		/// Cast to ApplicationVsa, so this wrapper only works on an application of that type; obj
		/// there may connect lazily.
		/// </summary>
		private AgtVsaVector.Average obj {get {return ((AgtVsaVector._Measurement)((AgtVsaVector._Application)((ApplicationVsa)_oApp).obj).Measurement).Average;}}

		internal AverageVsa(Application oApp) : base(oApp) {}
		
		public override int Count
		{
			get {return ((AgtVsaVector._Average)obj).Count;} 
			// Unlike channel arguments elsewhere, the count is passed as int without narrowing.
			set {((AgtVsaVector._Average)obj).Count=value;}
		}

		public override bool Fast
		{
			get {return ((AgtVsaVector._Average)obj).Fast;} 
			set {((AgtVsaVector._Average)obj).Fast=value;}
		}
		

		public override bool Repeat
		{
			get {return ((AgtVsaVector._Average)obj).Repeat;} 
			set {((AgtVsaVector._Average)obj).Repeat=value;}
		}


		public override bool ResetOnContinue
		{
			get {return ((AgtVsaVector._Average)obj).ResetOnContinue;} 
			set {((AgtVsaVector._Average)obj).ResetOnContinue=value;}
		}


		public override Average.StyleType Style
		{
			get {return ((AgtVsaVector._Average)obj).Style;} 
			set {((AgtVsaVector._Average)obj).Style=value;}
		}
		

		public override int UpdateRate
		{
			get {return ((AgtVsaVector._Average)obj).UpdateRate;} 
			set {((AgtVsaVector._Average)obj).UpdateRate=value;}
		}
		

		public override bool UpdateRateIsCount
		{
			get {return ((AgtVsaVector._Average)obj).UpdateRateIsCount;} 
			set {((AgtVsaVector._Average)obj).UpdateRateIsCount=value;}
		}
		


	}
}
