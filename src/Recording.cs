/*
 * Recording declares the public contract for controlling a recording and its playback: playback
 * span, channels and loop, record length and its unit, file save and recall, and the trigger. Each
 * virtual member in the base throws NotImplementedException, so a usable instance has to be a
 * subclass. RecordingSafe, declared here, gives every getter a neutral value and discards every
 * write. The short SaveFile overloads route through the three-argument form, which is the only
 * SaveFile form subclasses override.
 */
using System;

namespace Agilent.Vsa.Instrument
{
	public class Recording : AnalyzerBase
	{
		/// <summary>
		/// The numeric values are part of the contract: subclasses convert this enum to and from
		/// the analyzer's unit type by plain casts, so 0, 1 and 2 must stay aligned with that type.
		/// </summary>
		public enum LengthUnitType
		{
			Second	= 0,
			Record	= 1,
			Point	= 2,
		}


		/// <summary>
		/// Both constructors are internal, so only this assembly can create instances.
		/// </summary>
		internal Recording() {}
		internal Recording(Application oApp) : base(oApp) {}

		public virtual double PlayCenter 
		{
			get 
			{
				throw new NotImplementedException();
			}
		}
		public virtual int PlayChannels 
		{
			get 
			{
				throw new NotImplementedException();
			}
		}
		public virtual double PlayDelay 
		{
			get 
			{
				throw new NotImplementedException();
			}
		}
		public virtual bool PlayLoop 
		{
			get {
				throw new NotImplementedException();
			}
			set {
				throw new NotImplementedException();
			}
		}
		public virtual double PlayMaxSpan 
		{
			get {
				throw new NotImplementedException();
			}
		}
		public virtual int PlayPoints 
		{
			get 
			{
				throw new NotImplementedException();
			}
		}
		public virtual double PlaySampleRate 
		{
			get 
			{
				throw new NotImplementedException();
			}
		}
		public virtual double PlaySpan 
		{
			get 
			{
				throw new NotImplementedException();
			}
		}
		public virtual int PlayStart 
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
		public virtual int PlayStop 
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
		public virtual bool PlayZoom 
		{
			get {
				throw new NotImplementedException();
			}
		}
		public virtual int Position 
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
		public virtual void RecallFile(string filename, string format)
		{
			throw new NotImplementedException();
		}
		/// <summary>
		/// RecLen is read-only here; the length changes only through SetRecLen, which takes the
		/// value together with its unit.
		/// </summary>
		public virtual double RecLen
		{
			get {
				throw new NotImplementedException();
			}
		}
		public virtual LengthUnitType RecLenUnit
		{
			get {
				throw new NotImplementedException();
			}
		}
		public virtual bool RecMaxLen
		{
			get {
				throw new NotImplementedException();
			}
			set {
				throw new NotImplementedException();
			}
		}
		/// <summary>
		/// EditorBrowsableState.Advanced lets editors leave this member out of completion lists
		/// when advanced members are hidden; it stays callable.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public virtual double RecMaxLenSec
		{
			get {
				throw new NotImplementedException();
			}
		}
		public virtual bool RecSettle 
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
		public virtual string SavedFile
		{
			get {
				throw new NotImplementedException();
			}
		}
		/// <summary>
		/// This overload defaults to an empty format string and saveHeader true, then forwards to
		/// the virtual three-argument overload.
		/// </summary>
		public void SaveFile(string filename)
		{
			SaveFile(filename, "", true);
		}
		/// <summary>
		/// This overload takes the same route, keeping saveHeader true while passing the caller's
		/// format.
		/// </summary>
		public void SaveFile(string filename, string format)
		{
			SaveFile(filename, format, true);
		}
		public virtual void SaveFile(string filename, string format, bool saveHeader)
		{
			throw new NotImplementedException();
		}
		public virtual void SaveFileEx(string filename, string format, bool saveHeader,
			bool measFreq, bool playTime)
		{
			throw new NotImplementedException();
		}
		public virtual void SetRecLen(double len, LengthUnitType unit)
		{
			throw new NotImplementedException();
		}
		public virtual string TempFile
		{
			get {
				throw new NotImplementedException();
			}
			set {
				throw new NotImplementedException();
			}
		}
		public virtual Trigger Trigger
		{
			get 
			{
				throw new NotImplementedException();
			}
		}
	}

	/// <summary>
	/// Every getter returns zero, false, an empty string or a fixed unit, and every setter and
	/// action does nothing, so callers get values instead of exceptions.
	/// </summary>
	internal class RecordingSafe: Recording
	{
		internal RecordingSafe(Application oApp) : base(oApp) {}

		public override double PlayCenter 
		{
			get 
			{
				return(0);
			}
		}

		public override int PlayChannels 
		{
			get 
			{
				return(0);
			}
		}

		public override double PlayDelay 
		{
			get 
			{
				return(0);
			}
		}

		public override bool PlayLoop 
		{
			get {
				return(false);
			}
			set {}
		}

		public override double PlayMaxSpan 
		{
			get {
				return(0);
			}
		}

		public override int PlayPoints 
		{
			get 
			{
				return(0);
			}
		}

		public override double PlaySampleRate 
		{
			get 
			{
				return(0);
			}
		}

		public override double PlaySpan 
		{
			get 
			{
				return(0);
			}
		}

		public override int PlayStart 
		{
			get 
			{
				return(0);
			}
			set {}
		}

		public override int PlayStop 
		{
			get 
			{
				return(0);
			}
			set {}
		}

		public override bool PlayZoom 
		{
			get {
				return(false);
			}
		}

		public override int Position 
		{
			get 
			{
				return(0);
			}
			set {}
		}

		public override void RecallFile(string filename, string format) {}

		public override double RecLen
		{
			get {
				return(0);
			}
		}

		/// <summary>
		/// Unlike the other neutral values, this reports Record rather than the zero-valued Second.
		/// </summary>
		public override LengthUnitType RecLenUnit
		{
			get {
				return(LengthUnitType.Record);
			}
		}

		public override bool RecMaxLen
		{
			get {
				return(false);
			}
			set {}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public override double RecMaxLenSec
		{
			get {
				return(0);
			}
		}

		public override bool RecSettle 
		{
			get 
			{
				return(false);
			}
			set {}
		}

		public override string SavedFile
		{
			get {
				return("");
			}
		}

		/// <summary>
		/// Only the three-argument SaveFile is overridden. The shorter base overloads arrive here
		/// with their defaults filled in, so all three do nothing.
		/// </summary>
		public override void SaveFile(string filename, string format, bool saveHeader) {}

		public override void SaveFileEx(string filename, string format, bool saveHeader,
			bool measFreq, bool playTime) {}

		public override void SetRecLen(double len, LengthUnitType unit) {}

		public override string TempFile
		{
			get {
				return("");
			}
			set {}
		}

		/// <summary>
		/// Returns the TriggerSafe that the inherited CachedObject helper yields for that type,
		/// passing this recording along.
		/// </summary>
		public override Trigger Trigger
		{
			get 
			{
				return((TriggerSafe)CachedObject(typeof(TriggerSafe), this));				
			}
		}
	}
}
