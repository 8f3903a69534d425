/*
 * Exposes the analyzer's averaging settings by forwarding every get and set straight to the
 * Average object of the connected measurement, so nothing is cached here.
 */
namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// Average settings of the spectrum analyzer measurement.
	/// </summary>
	internal class AverageSa : Average
	{
		/// <summary>
		/// Fetched again on every access through ApplicationSa.obj, which may connect on first use;
		/// the cast fails unless the Application passed to the constructor is an ApplicationSa.
		/// </summary>
		private AgtVsaScalar.Average obj
		{
			get
			{ 
				return ((ApplicationSa) this._oApp).obj.Measurement.Average;
			}
		}

		internal AverageSa(Application oApp) : base(oApp)
		{
		}
		
		public override int Count
		{
			get
			{
				return this.obj.Count;
			}
			set
			{
				this.obj.Count = value;
			}
		}

		public override bool Fast
		{
			get
			{
				return this.obj.Fast;
			}
			set
			{
				this.obj.Fast = value;
			}
		}

		public override bool Repeat 
		{
			get
			{
				return this.obj.Repeat;
			}
			set
			{
				this.obj.Repeat = value;
			}
		}

		public override bool ResetOnContinue
	    {
			get
			{
				return this.obj.ResetOnContinue;
			}
			set
			{
				this.obj.ResetOnContinue = value;
			}
		}

		/// <summary>
		/// Enums are converted by their underlying numbers, so both enums' values must line up.
		/// </summary>
		public override Average.StyleType Style
		{
			get
			{
				return (Average.StyleType) this.obj.Style;
			}
			set
			{
				this.obj.Style = (AgtVsaScalar.AvgStyleEnum) value;
			}
		}

		public override int UpdateRate
		{
			get
			{
				return this.obj.UpdateRate;
			}
			set
			{
				this.obj.UpdateRate = value;
			}
		}

		public override bool UpdateRateIsCount
		{
			get
			{
				return this.obj.UpdateRateIsCount;
			}
			set
			{
				this.obj.UpdateRateIsCount = value;
			}
		}
	}
}
