/*
 * Source defines the public surface for the analyzer's signal source: amplitude, frequency and
 * offset, stepping, on/off, waveform style, frequency tracking and arbitrary sources. The base
 * members throw NotImplementedException. SourceSafe, also here, returns zero, false or Off for
 * each value and ignores writes.
 */
using System;

namespace Agilent.Vsa.Instrument
{
	public class Source : AnalyzerBase
	{
		/// <summary>
		/// Subclasses map this enum to the analyzer's style type by numeric cast, so Off 0, Sine 1
		/// and Arb 2 are fixed by that mapping.
		/// </summary>
		public enum StyleType
		{
			Off		= 0,
			Sine	= 1,
			Arb		= 2,
		}

		internal Source() {}
		internal Source(Application oApp) : base(oApp) {}

		public virtual double Amplitude 
		{
			get 
			{
				throw new NotImplementedException();
			}
			set 
			{
				throw new NotImplementedException();
			}
		}
		public virtual ArbSources ArbSources 
		{
			get 
			{
				throw new NotImplementedException();
			}
		}
		public virtual bool Enable 
		{
			get 
			{
				throw new NotImplementedException();
			}
			set 
			{
				throw new NotImplementedException();
			}
		}
		public virtual double Frequency 
		{
			get 
			{
				throw new NotImplementedException();
			}
			set 
			{
				throw new NotImplementedException();
			}
		}
		public virtual double OffsetFrequency 
		{
			get 
			{
				throw new NotImplementedException();
			}
			set 
			{
				throw new NotImplementedException();
			}
		}
		public virtual double Step 
		{
			get 
			{
				throw new NotImplementedException();
			}
			set 
			{
				throw new NotImplementedException();
			}
		}
		public virtual bool StepAuto 
		{
			get 
			{
				throw new NotImplementedException();
			}
			set 
			{
				throw new NotImplementedException();
			}
		}
		public virtual StyleType Style 
		{
			get 
			{
				throw new NotImplementedException();
			}
			set 
			{
				throw new NotImplementedException();
			}
		}
		public virtual bool TrackFrequency 
		{
			get 
			{
				throw new NotImplementedException();
			}
			set 
			{
				throw new NotImplementedException();
			}
		}
	}

	/// <summary>
	/// None of its value members touch the application; only ArbSources calls the inherited
	/// CachedObject helper.
	/// </summary>
	internal class SourceSafe: Source
	{
		internal SourceSafe(Application oApp) : base(oApp) {}
		
		public override double Amplitude 
		{
			get 
			{
				return(0);
			}
			set {}
		}
		/// <summary>
		/// Passes only the type, unlike Recording's Trigger, which also passes its owner; the
		/// result is cast to ArbSourcesSafe.
		/// </summary>
		public override ArbSources ArbSources 
		{
			get 
			{
				return((ArbSourcesSafe)CachedObject(typeof(ArbSourcesSafe)));				
			}
		}
		public override bool Enable 
		{
			get 
			{
				return(false);
			}
			set {}
		}
		public override double Frequency 
		{
			get 
			{
				return(0);
			}
			set {}
		}
		public override double OffsetFrequency 
		{
			get 
			{
				return(0);
			}
			set {}
		}
		public override double Step 
		{
			get 
			{
				return(0);
			}
			set {}
		}
		public override bool StepAuto 
		{
			get 
			{
				return(false);
			}
			set {}
		}
		/// <summary>
		/// Off is also the zero value of StyleType.
		/// </summary>
		public override StyleType Style 
		{
			get 
			{
				return(StyleType.Off);
			}
			set {}
		}
		public override bool TrackFrequency 
		{
			get 
			{
				return(false);
			}
			set {}
		}
	}	
}
