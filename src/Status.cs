/*
 * Status exposes the analyzer's status register as flag bits and raises .NET events when bits go
 * positive or negative or when a measurement error arrives. Subclasses reach subscribers by
 * calling the protected DoPositiveEvent, DoNegativeEvent and DoMeasErrorEvent through the two
 * protected callback delegate types. Disposal runs through a protected virtual Dispose. Both the
 * finalizer and the explicit IDisposable implementation call it, so it may run more than once.
 */
using System;

namespace Agilent.Vsa.Instrument
{
	public class Status : AnalyzerBase, IDisposable
	{
		protected delegate void StatusEventCallback(StatusBitsType newStatus);
		protected delegate void MeasErrorCallback(string errMsg);

		/// <summary>
		/// Values combine with |; for example, MeasDone | Acquiring is 5. WaitRefLock and AvgComp
		/// share 0x100, so testing for one also matches the other, and All is -1 with every bit
		/// set.
		/// </summary>
		[Flags]
		public enum StatusBitsType
		{
			Clear			= 0,
			MeasDone		= 1,
			Calibrating		= 2,
			Acquiring		= 4,
			Settling		= 8,
			WaitPreTrig		= 16,
			WaitTrig		= 32,
			ReadingData		= 64,
			Recording		= 128,
			WaitRefLock		= 0x00000100,
			AvgComp			= 0x00000100,
			SyncNotFound	= 0x00000200,
			PulseNotFound	= 0x00000400,
		    CalNeeded		= 0x00001000,
			CalWarmUp		= 0x00002000,
			ExtRefLock		= 0x00004000,      
			IntRefLock		= 0x00008000,      
			GapData			= 0x00010000,        
			EndData			= 0x00020000,       
			TestFail		= 0x00040000,       
			Visible			= 0x00100000,       
			PosMeasCount	= 0x04000000,	
			Measuring		= 0x40000000,
			StaleData		= 0x20000000,
			Msg				= 0x10000000,
			Aborting		= 0x08000000,
			All				= -1,
		}

		/// <summary>
		/// The object this status belongs to; StatusVsa decides from its type which analyzer status
		/// to read.
		/// </summary>
		protected AnalyzerBase _origin;

		internal Status() {}
		internal Status(Application oApp, AnalyzerBase origin) : base(oApp) 
		{
			_origin = origin;
		}
		~Status()
		{
			Dispose();
		}
		/// <summary>
		/// Empty here. An override must tolerate repeated calls, because both the finalizer and
		/// IDisposable.Dispose invoke it and nothing suppresses finalization.
		/// </summary>
		protected virtual void Dispose()
		{

		}
		void IDisposable.Dispose()
		{
			Dispose();
		}

		public delegate void PositiveEventHandler(object sender, StatusBitsType newStatus);
		public event PositiveEventHandler PositiveEvent;
		public delegate void NegativeEventHandler(object sender, StatusBitsType newStatus);
		public event NegativeEventHandler NegativeEvent;
		public delegate void MeasErrorEventHandler(object sender, string errorMsg);
		public event MeasErrorEventHandler MeasErrorEvent;

		protected void DoPositiveEvent(StatusBitsType newStatus)
		{
			// The null test means raising with no subscribers does nothing; sender is always this
			// Status.
			if (PositiveEvent != null)
				PositiveEvent(this, newStatus);
		}
		protected void DoNegativeEvent(StatusBitsType newStatus)
		{
			if (NegativeEvent != null)
				NegativeEvent(this, newStatus);
		}
		protected void DoMeasErrorEvent(string errorMsg)
		{
			if (MeasErrorEvent != null)
				MeasErrorEvent(this, errorMsg);
		}

		public virtual string EventName
		{
			get {
				throw new NotImplementedException();
			}
			set {
				throw new NotImplementedException();
			}
		}
		public virtual string MeasError
		{
			get {
				throw new NotImplementedException();
			}
		}
		public virtual StatusBitsType NegativeEventSum
		{
			get {
				throw new NotImplementedException();
			}
		}
		public virtual StatusBitsType NegativeMask
		{
			get {
				throw new NotImplementedException();
			}
			set {
				throw new NotImplementedException();
			}
		}
		public virtual StatusBitsType PositiveEventSum
		{
			get {
				throw new NotImplementedException();
			}
		}
		public virtual StatusBitsType PositiveMask
		{
			get {
				throw new NotImplementedException();
			}
			set {
				throw new NotImplementedException();
			}
		}
		public virtual StatusBitsType Value
		{
			get 
			{
				throw new NotImplementedException();
			}
		}
	}

	/// <summary>
	/// Reports Clear for every bit set and empty strings for text, and no member here raises an
	/// event.
	/// </summary>
	internal class StatusSafe: Status
	{
		internal StatusSafe(Application oApp, AnalyzerBase origin) : base(oApp, origin) {}

		public override string EventName
		{
			get {
				return("");
			}
			set {}
		}

		public override string MeasError
		{
			get {
				return("");
			}
		}

		public override StatusBitsType NegativeEventSum
		{
			get {
				return(StatusBitsType.Clear);
			}
		}

		public override StatusBitsType NegativeMask
		{
			get {
				return(StatusBitsType.Clear);
			}
			set {}
		}

		public override StatusBitsType PositiveEventSum
		{
			get {
				return(StatusBitsType.Clear);
			}
		}

		public override StatusBitsType PositiveMask
		{
			get {
				return(StatusBitsType.Clear);
			}
			set {}
		}

		public override StatusBitsType Value
		{
			get 
			{
				return(StatusBitsType.Clear);
			}
		}
	}
}
