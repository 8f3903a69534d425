/*
 * Maps the abstract analyzer model (markers, math functions, measurement, plugins, spectrograms,
 * status and traces) onto the scalar COM analyzer reached through ApplicationSa.obj. Most wrappers
 * hold no COM reference of their own. A private obj property walks again from the application
 * object on each access, using a trace index or a math function name, and every member forwards
 * one live call, converting enums by numeric casts. Child wrappers come from the base class's
 * CachedObject, which is given the concrete Sa type and a constructor argument. StatusSa
 * subscribes to COM connection-point events when it is built and forwards them to callbacks until
 * Dispose unadvises.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

using TallalorVsaDataLib = Agilent.Vsa.DataLib.Interop;

using Ivi.Visa.Interop;

namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// Forwards each marker member to the marker of the trace at position _index; the wrapper
	/// stores only the application and that index.
	/// </summary>
	internal class MarkerSa : Marker
	{
		//	private methods ===================================================
		//
		private TallalorVsaScalar.Marker obj
		{
		  // Nothing is kept between calls: each get or set walks application, Display,
		  // Traces[_index] and Marker again, so reading two properties makes two full lookups.
		  get {return ((ApplicationSa)_oApp).obj.Display.Traces[_index].Marker;}
		}
		//	internal methods ==================================================
		//
		internal MarkerSa(Application oApp, int index) : base(oApp, index) {}
		//	properties ========================================================
		//
		public override bool BandPower
		{
			get {return obj.BandPower;}
			set {obj.BandPower = value;}
		}
		public override BandPowerCalcType BandPowerCalc
		{
			// Both casts keep the numeric value, so the two enums must agree number for number; a
			// value with no named member in the target enum still passes through as its number.
			get {return (BandPowerCalcType)obj.BandPowerCalc;}
			set {obj.BandPowerCalc = (TallalorVsaScalar.BandPowerCalcType)value;}
		}
		public override double BandPowerLeft
		{
			get {return obj.BandPowerLeft;}
			set {obj.BandPowerLeft = value;}
		}
		public override double BandPowerResult
		{
			get {return obj.BandPowerResult;}
		}
		public override double BandPowerResultQ
		{
			get {return obj.BandPowerResultQ;}
		}
		public override string BandPowerResultUnit
		{
			get {return obj.BandPowerResultUnit;}
		}
		public override double BandPowerRight
		{
			get {return obj.BandPowerRight;}
			set {obj.BandPowerRight = value;}
		}
		public override int CodeChannel
		{
			get {return (int)obj.CodeChannel;}
		}
		public override bool Couple
		{
			get {return obj.Couple;}
			set {obj.Couple = value;}
		}
		public override bool FreqCount
		{
			get {return obj.FreqCount;}
			set {obj.FreqCount = value;}
		}
		public override double FreqCountResult
		{
			get {return obj.FreqCountResult;}
		}
		public override IQBranchType IQBranch
		{
			get {return (IQBranchType)obj.IQBranch;}
		}
		public override void MoveTo(MoveToType where)
		{
			// MoveToType reaches the COM MoveTo enum by numeric value, like the other enum casts
			// in this class.
			obj.MoveTo((TallalorVsaScalar.MoveTo)where);
		}
		public override double OffsetTraceTime
		{
			get {return obj.OffsetTraceTime;}
			set {obj.OffsetTraceTime = value;}
		}
		public override bool OffsetDeltaVisible
		{
			get {return obj.OffsetDeltaVisible;}
			set {obj.OffsetDeltaVisible = value;}
		}
		public override bool OffsetVisible
		{
			get {return obj.OffsetVisible;}
			set {obj.OffsetVisible = value;}
		}
		public override double OffsetX
		{
			get {return obj.OffsetX;}
			set {obj.OffsetX = value;}
		}
		public override double OffsetY
		{
			get {return obj.OffsetY;}
			set {obj.OffsetY = value;}
		}
		public override double OffsetZ
		{
			get {return obj.OffsetZ;}
			set {obj.OffsetZ = value;}
		}
		public override bool PeakTrack
		{
			get {return obj.PeakTrack;}
			set {obj.PeakTrack = value;}
		}
		public override int Point
		{
			get {return (int)obj.Point;}
			set {obj.Point = value;}
		}
		public override PolarType PolarFormat
		{
			get {return (PolarType)obj.PolarFormat;}
			set {obj.PolarFormat = (TallalorVsaScalar.PolarType)value;}
		}
		public override string Slot
		{
			get {return obj.Slot;}
		}
		public override double SymbolRate
		{
			get {return obj.SymbolRate;}
		}
		public override int TraceSelect
		{
			get {return (int)obj.TraceSelect;}
			set {obj.TraceSelect = value;}
		}
		public override bool TraceSelectVisible
		{
			get {return obj.TraceSelectVisible;}
			set {obj.TraceSelectVisible = value;}
		}
		public override double TraceTime
		{
			get {return obj.TraceTime;}
		}
		public override double Value
		{
			get {return obj.Value;}
			set {obj.Value = value;}
		}
		public override string ValueUnit
		{
			get {return obj.ValueUnit;}
		}
		public override bool Visible
		{
			get {return obj.Visible;}
			set {obj.Visible = value;}
		}
		public override double X
		{
			get {return obj.X;}
		}
		public override double Y
		{
			get {return obj.Y;}
		}
		public override double YAverage
		{
			get {return obj.YAverage;}
		}
		public override double Z
		{
			get {return obj.Z;}
			set {obj.Z = value;}
		}
		public override string ZUnit
		{
			get {return obj.ZUnit;}
		}
	}

	/// <summary>
	/// Binds to a math function by its name in _name rather than by object, so every member first
	/// searches the live collection for that name.
	/// </summary>
	internal class MathFuncSa : MathFunc
	{
		//	private methods ===================================================
		//
		private TallalorVsaScalar.MathFunc obj
		{
			get
			{
				// Linear search by string ==, an ordinal case-sensitive compare; if two functions
				// share a name, the first one enumerated wins.
				IEnumerator enu = col.GetEnumerator();
				enu.Reset();
				while (enu.MoveNext())
				{
					TallalorVsaScalar.MathFunc mf = (TallalorVsaScalar.MathFunc) enu.Current;
					if (mf.Name == _name)
						return mf;		// exit point !!!
				}
				// A name that no longer matches any function makes every member throw
				// NullReferenceException carrying that name, instead of returning a default.
				throw new NullReferenceException(
				  string.Format("MathFunc '{0}' does not exist", _name));
			}
		}
		/// <summary>
		/// Same collection that MathFuncsSa.obj returns, read fresh on each lookup.
		/// </summary>
		private TallalorVsaScalar.MathFuncs col
		{
			get {return ((ApplicationSa)_oApp).obj.MathFuncs;}
		}
		//	internal methods ==================================================
		//
		internal MathFuncSa(Application oApp, string name) : base(oApp, name)
		{}

		//	properties ========================================================
		//
		public override bool IsShared
		{
			get {return obj.IsShared;}
			set {obj.IsShared = value;}
		}
		public override string Name
		{
			get {return obj.Name;}
			set 
			{
				// Order matters: the rename goes through obj, which is still found by the old
				// _name, and _name is updated only afterwards. Reversed, the lookup would search
				// for the new name before it exists and throw. If the COM setter throws, _name
				// keeps the old name.
				obj.Name = value;
				_name = value;
			}
		}
		public override string Text
		{
			get {return obj.Text;}
			set {obj.Text = value;}
		}
		//	methods ===========================================================
		//
		public override void Remove()
		{
			// After the COM remove succeeds, _name is cleared so this wrapper no longer resolves
			// to the function it removed.
			obj.Remove();
			_name = "";
		}
		public override void Save()
		{
			obj.Save();
		}
	}

	/// <summary>
	/// Exposes the math function collection; items are handed out as name-bound MathFuncSa
	/// wrappers, not as COM objects.
	/// </summary>
	internal class MathFuncsSa : MathFuncs
	{
		//	private methods ===================================================
		//
		private TallalorVsaScalar.MathFuncs obj
		{
			get {return ((ApplicationSa)_oApp).obj.MathFuncs;}
		}
		//	internal methods ==================================================
		//
		internal MathFuncsSa(Application oApp) : base(oApp) {}
		//	methods ===================================================
		//
		public override void CheckSyntax(string code)
		{
			obj.CheckSyntax(code);
		}
		public override int Count
		{
			get {return obj.Count;}
		}
		/// <summary>
		/// Index is one based, as the collection's enumerator hands it: index 1 makes one MoveNext
		/// and lands on the first item.
		/// </summary>
		public override MathFunc Item(int index)
		{
			TallalorVsaScalar.MathFunc mf = null;
			try
			{
				// unfortunately the COM-VSA MathFuncs collection wrapper does not expose the item member
				// so we have to go through a foreach loop ourselves to get the right item :-(
				IEnumerator enu = obj.GetEnumerator();
				// Moves the enumerator index times, so index 2 lands on the second item and index 0
				// reads Current before the first, which fails and returns null.
				enu.Reset();
				// MoveNext's result is not checked, so what a past-the-end index reaches depends
				// on how Current behaves there; any exception ends in the catch.
				for (int i=0; i<index; i++) 
					enu.MoveNext();
				mf = (TallalorVsaScalar.MathFunc) enu.Current;
				// Only the name travels into the new wrapper, so each of its later accesses
				// searches the collection again by that name.
				return new MathFuncSa(_oApp, mf.Name);
			}
			catch 
			{
				// The bare catch swallows every exception, including COM failures, so null stands
				// for any error, not just a bad index.
				return null;
			}
		}
		/// <summary>
		/// Unlike MathFuncSa.obj, a missing name returns null here instead of throwing; the first
		/// function with a matching name ends the search.
		/// </summary>
		public override MathFunc Item(string name)
		{
			IEnumerator enu = obj.GetEnumerator();
			enu.Reset();
			while (enu.MoveNext())
			{
				TallalorVsaScalar.MathFunc mf = (TallalorVsaScalar.MathFunc) enu.Current;
				if (mf.Name == name)
					return new MathFuncSa(_oApp, name);		// exit point !!!
			}
			return null;		// not found
		}
		public override MathFunc NewMathFunc()
		{
			// The COM side picks the new function's name, and the wrapper binds to whatever name
			// it was given.
			TallalorVsaScalar.MathFunc mf = obj.NewMathFunc();
			return new MathFuncSa(_oApp, mf.Name);
		}
		public override void RemoveAll()
		{
			obj.RemoveAll();
		}
		public override int SyntaxErrorPos
		{
			get {return obj.SyntaxErrorPos;}
		}
	}

	/// <summary>
	/// Measurement control calls forward directly to the application's Measurement object, while
	/// sub-areas come from CachedObject.
	/// </summary>
	internal class MeasurementSa : Measurement
	{
		//	private methods ===================================================
		//
		private TallalorVsaScalar.Measurement obj
		{
			get {return ((ApplicationSa)_oApp).obj.Measurement;}
		}
		//	internal methods ==================================================
		//
		internal MeasurementSa(Application oApp) : base(oApp) {}
		//	properties ========================================================
		//
		public override Average Average
		{
			// The CachedObject result is cast to the abstract type; a wrong concrete type there
			// would surface as InvalidCastException on first use.
			get {return (Average) CachedObject(typeof(AverageSa));}
		}
		public override Calibration Calibration
		{
			get {return (Calibration) CachedObject(typeof(CalibrationSa));}
		}
		//	methods ===========================================================
		//
		public override void Continue()
		{
			obj.Continue();
		}
		public override bool Continuous
		{
			get {return obj.Continuous;}
			set {obj.Continuous = value;}
		}
		public override DataRegs DataRegs
		{
			get {return (DataRegs) CachedObject(typeof(DataRegsSa));}
		}
		public override void Default()
		{
			obj.Default();
		}
		public override void Disconnect()
		{
			obj.Disconnect();
		}
		public override Frequency Frequency
		{
			get {return (Frequency) CachedObject(typeof(FrequencySa));}
		}
		public override Hardware Hardware
		{
			get {return (Hardware) CachedObject(typeof(HardwareSa));}
		}
		public override void Initialize()
		{
			obj.Initialize();
		}
		public override Inputs Inputs
		{
			get {return (Inputs) CachedObject(typeof(InputsSa));}
		}
		public override void Pause()
		{
			obj.Pause();
		}
		public override void RecallFile(string filename)
		{
			obj.RecallFile(filename);
		}
		public override void Reset()
		{
			obj.Reset();
		}
		public override void SaveFile(string filename)
		{
			obj.SaveFile(filename);
		}   
		public override void Start()
		{
			obj.Start();
		}
		public override Status Status
		{
			// Status alone passes this as an extra argument, which matches StatusSa's origin
			// parameter. StatusSa resolves its COM object only when that origin is a Measurement.
			get {return (Status) CachedObject(typeof(StatusSa), this);}
		}
		public override void Suspend()
		{
			obj.Suspend();
		}
		public override bool UpdateEnable
		{
			get {return obj.UpdateEnable;}
			set {obj.UpdateEnable = value;}
		}
		public override void WaitForMeasDone(int timeout)
		{
			obj.WaitForMeasDone(timeout);
		}
	}

	/// <summary>
	/// Plugins are returned as raw COM objects, not wrapped, so callers receive whatever the
	/// enumerator yields.
	/// </summary>
	internal class PluginsSa : Plugins
	{
		//	private methods ===================================================
		//
		private TallalorVsaScalar.Plugins obj
		{
			get {return ((ApplicationSa)_oApp).obj.Plugins;}
		}

		//	internal methods ==================================================
		//
		internal PluginsSa(Application oApp) : base(oApp) {}
		//	methods ===================================================
		//
		public override int Count
		{
			get {return obj.Count;}
		}
		/// <summary>
		/// Index is one based and walked the same way as in MathFuncsSa.Item(int); any failure
		/// returns null.
		/// </summary>
		public override object Item(int index)
		{
			try
			{
				// unfortunately the COM-VSA Plugins collection wrapper does not expose the item member
				// so we have to go through a foreach loop ourselves to get the right item :-(
				IEnumerator enu = obj.GetEnumerator();
				enu.Reset();
				for (int i=0; i<index; i++) 
					enu.MoveNext();
				// Returns the enumerator's item itself, unlike MathFuncsSa.Item, which wraps a
				// name.
				return enu.Current;
			}
			catch 
			{
				return null;
			}
		}
		public override object Item(string name)
		{
			IEnumerator enu = obj.GetEnumerator();
			enu.Reset();
			while (enu.MoveNext())
			{
				// Items that do not implement IVsaPlugin are skipped by the as cast rather than
				// throwing, and the first plugin whose Name matches is returned.
				TallalorVsaDataLib.IVsaPlugin ip = enu.Current as TallalorVsaDataLib.IVsaPlugin;
				if (ip != null && ip.Name == name)
					return enu.Current;		// exit point !!!
			}
			return null;		// not found
		}
		public override string[] Names
		{
			// The COM Names value is converted by the base ToArray into a typed string array.
			get {return (string[]) ToArray(obj.Names, typeof(string));}
		}
	}

	/// <summary>
	/// Forwards spectrogram settings and scan queries to the spectrogram of the trace at _index,
	/// resolved on every access.
	/// </summary>
	internal class SpectrogramSa : Spectrogram
	{
		//	private methods ===================================================
		//
		private TallalorVsaScalar.Spectrogram obj
		{
			get {return ((ApplicationSa)_oApp).obj.Display.Traces[_index].Spectrogram;}
		}
		//	internal methods ==================================================
		//
		internal SpectrogramSa(Application oApp, int index) : base(oApp, index) {}

		//	properties ========================================================
		//
		public override int ColorCount
		{
			get {return obj.ColorCount;}
		}
		public override ColorMapType ColorMap
		{
			get {return (ColorMapType)obj.ColorMap;}
			set {obj.ColorMap = (TallalorVsaScalar.ColorMapType)value;}
		}
		public override int Count
		{
			get {return obj.Count;}
		}
		public override double[] DataAtScan(int scan)
		{
			// The same constant short argument appears here, in MapColorData and in TraceSa's Data
			// and RawData. The direct cast throws InvalidCastException if the COM side returns
			// anything but a double array.
			return (double[]) obj.DataAtScan[scan, (short)5];
		}
		public override double DurationScans(int firstScan, int numScans)
		{
			// These are COM parameterized properties, read with indexer syntax; the arguments go
			// through unchanged.
			return obj.DurationScans[firstScan, numScans];
		}
		public override double Enhance
		{
			get {return obj.Enhance;}
			set {obj.Enhance = value;}
		}
		public override int First
		{
			get {return obj.First;}
			set {obj.First = value;}
		}
		public override int FirstOnTrace
		{
			get {return obj.FirstOnTrace;}
		}
		public override double Height
		{
			get {return obj.Height;}
			set {obj.Height = value;}
		}
		public override int HeightOnTrace
		{
			get {return obj.HeightOnTrace;}
		}
		public override bool IsFirstAuto
		{
			get {return obj.IsFirstAuto;}
			set {obj.IsFirstAuto = value;}
		}
		public override bool IsHeightAuto
		{
			get {return obj.IsHeightAuto;}
			set {obj.IsHeightAuto = value;}
		}
		public override int Last
		{
			get {return obj.Last;}
		}
		public override double[] MapColorData
		{
			get {return (double[]) obj.MapColorData[(short)5];}
		}
		public override int MaxCount
		{
			get {return obj.MaxCount;}
			set {obj.MaxCount = value;}
		}
		public override int ScanAtTime(double sec)
		{
			return obj.ScanAtTime[sec];
		}
		public override int ScanAtTimeAfterScan(double sec, int firstScan)
		{
			return obj.ScanAtTimeAfterScan[sec, firstScan];
		}
		public override int ScanAtTimeTrace(double sec)
		{
			return obj.ScanAtTimeTrace[sec];
		}
		public override int ScansDuration(int firstScan, double duration)
		{
			return obj.ScansDuration[firstScan, duration];
		}
		public override int ScansOnTrace
		{
			get {return obj.ScansOnTrace;}
		}
		public override double Threshold
		{
			get {return obj.Threshold;}
			set {obj.Threshold = value;}
		}
		public override double TimeAtScan(int scan)
		{
			return obj.TimeAtScan[scan];
		}
		public override bool Visible
		{
			get {return obj.Visible;}
			set {obj.Visible = value;}
		}
	}

	internal class StatusSa : Status
	{
		//	private methods ===================================================
		//
		private EventListener _oEvents;
		private TallalorVsaScalar.Status obj
		{
			get { 
				// For any origin other than a Measurement this yields null, so every member throws
				// NullReferenceException, and the listener built in the constructor gets null as
				// well.
				if (_origin is Measurement)
					return ((ApplicationSa) _oApp).obj.Measurement.Status;
				else
					return null;
			}
		}
		//	internal methods ==================================================
		//
		internal StatusSa(Application oApp, AnalyzerBase origin) : base(oApp, origin) 
		{
			// Subscribes once, at construction, to the status object current at that moment; the
			// three Do* methods then receive every error, negative and positive event.
			_oEvents = new EventListener(obj,
				new MeasErrorCallback(DoMeasErrorEvent),
				new StatusEventCallback(DoNegativeEvent),
				new StatusEventCallback(DoPositiveEvent));
		}
		/// <summary>
		/// Nulling the field after disposing makes a repeated Dispose a no-op.
		/// </summary>
		protected override void Dispose()
		{
			if (_oEvents != null)
				((IDisposable) _oEvents).Dispose();
			_oEvents = null;
		}
		//	properties ========================================================
		//
		public override string EventName
		{
			get {return obj.EventName;}
			set {obj.EventName = value;}
		}
		public override string MeasError
		{
			get {return obj.MeasError;}
		}
		public override StatusBitsType NegativeEventSum
		{
			get {return (StatusBitsType)obj.NegativeEventSum;}
		}
		public override StatusBitsType NegativeMask
		{
			get {return (StatusBitsType)obj.NegativeMask;}
			// Mask values cross as numbers, so StatusBitsType and VsaStatusBits must share bit
			// values.
			set {obj.NegativeMask = (TallalorVsaScalar.VsaStatusBits)value;}
		}
		public override StatusBitsType PositiveEventSum
		{
			get {return (StatusBitsType)obj.PositiveEventSum;}
		}
		public override StatusBitsType PositiveMask
		{
			get {return (StatusBitsType)obj.PositiveMask;}
			set {obj.PositiveMask = (TallalorVsaScalar.VsaStatusBits)value;}
		}
		public override StatusBitsType Value
		{
			get {return (StatusBitsType)obj.Value;}
		}

		//	event handler implementor =========================================
		//
		private class EventListener : TallalorVsaScalar.__Status, IDisposable
		{
			void IDisposable.Dispose()
			{
				// Callbacks are cleared before unadvising, so an event that arrives during or
				// after Dispose is dropped by the null checks in the handlers.
				_mcb = null;
				_ncb = null;
				_pcb = null;
				// A cookie of -1 means Advise never succeeded or Unadvise already ran; this guard
				// keeps a second Dispose, for example from the finalizer, from unadvising twice.
				// A failing Unadvise is swallowed, since the analyzer may already be gone.
				if (_cookie != -1)
				{
					try { _icp.Unadvise(_cookie); } catch {}
					_cookie = -1;
				}
			}
			//
			private int _cookie = -1;
			private MeasErrorCallback _mcb;
			private StatusEventCallback _ncb, _pcb;
			/// <summary>
			/// Kept from FindConnectionPoint so Dispose can call Unadvise on the same connection
			/// point.
			/// </summary>
			private System.Runtime.InteropServices.ComTypes.IConnectionPoint _icp;
			//
			public EventListener(
				TallalorVsaScalar.Status stat,
				MeasErrorCallback mcb,
				StatusEventCallback ncb,
				StatusEventCallback pcb)
			{
				// Callbacks are stored before subscribing. With a null stat, the cast gives null
				// and FindConnectionPoint throws inside the try, leaving _cookie at -1, so events
				// never arrive and Dispose skips Unadvise.
				_mcb = mcb;
				_ncb = ncb;
				_pcb = pcb;
				try 
				{
					System.Runtime.InteropServices.ComTypes.IConnectionPointContainer cpc = 
						(System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)stat;
					// The event interface's IID comes from the GUID attribute on the interop type
					// __Status.
					Guid IID = typeof(TallalorVsaScalar.__Status).GUID;
					cpc.FindConnectionPoint(ref IID, out _icp);
					// This listener itself is the sink: the COM server calls MeasErrorEvent,
					// NegativeEvent and PositiveEvent on it, and the returned cookie identifies
					// the subscription for Unadvise.
					_icp.Advise(this, out _cookie);
				}
				catch 
				{
					// silently ignore
				}
			}
			/// <summary>
			/// While the connection point still holds this sink, COM keeps the listener reachable,
			/// so this finalizer does not stand in for StatusSa.Dispose.
			/// </summary>
			~EventListener()
			{
				// call dispose in case user forgot about it
				((IDisposable) this).Dispose();
			}
			//
			public void MeasErrorEvent(string errMsg)
			{
				// Checking for null makes events after Dispose harmless no-ops.
				if (_mcb != null)
					_mcb(errMsg);
			}
			public void NegativeEvent(TallalorVsaScalar.VsaStatusBits newStatus)
			{
				// The new status bits cross to StatusBitsType by numeric value.
				if (_ncb != null)
					_ncb((StatusBitsType)newStatus);
			}
			public void PositiveEvent(TallalorVsaScalar.VsaStatusBits newStatus)
			{
				if (_pcb != null)
					_pcb((StatusBitsType)newStatus);
			}
		}
	}

	/// <summary>
	/// Forwards each trace member to Display.Traces[_index], looked up again on every access.
	/// </summary>
	internal class TraceSa : Trace
	{
		//	private methods ===================================================
		//
		private TallalorVsaScalar.Trace obj
		{
			get {return ((ApplicationSa)_oApp).obj.Display.Traces[_index];}
		}
		//	internal methods ==================================================
		//
		internal TraceSa(Application oApp, int index) : base(oApp, index) {}

		//	properties ========================================================
		//
		public override bool Active
		{
			get {return obj.Active;}
			set {obj.Active = value;}
		}
		public override double Aperture
		{
			get {return obj.Aperture;}
			// The COM side stores a float, so precision is lost: setting 0.1 reads back as
			// 0.10000000149011612.
			set {obj.Aperture = (float)value;}
		}
		public override double ApertureNearest(double pct)
		{
			return obj.ApertureNearest((float)pct);
		}
		public override void CopyDataToClipboard()
		{
			obj.CopyDataToClipboard();
		}
		public override void CopyToDataReg(int register)
		{
			// The int is narrowed to short in the default unchecked context, so 32768 wraps to
			// -32768 instead of failing here.
			obj.CopyToDataReg((short)register);
		}
		public override double[] Data(DataSelectType what, bool scaleLimit)
		{
			// Both the selector and the constant first argument cross as numbers, and the result
			// is cast straight to double[].
			return (double[]) obj.Data[(short)5, (TallalorVsaScalar.VsaTraceValue)what, scaleLimit];
		}
		public override string DataName
		{
			get {return obj.DataName;}
			set {obj.DataName = value;}
		}
		public override string DataNameNoData
		{
			get {return obj.DataNameNoData;}
		}
		public override string[] DataNames
		{
			// Direct casts to string[]; these throw InvalidCastException if the COM side returns
			// another array type, while RawDataValueNames converts through ToArray.
			get {return (string[])obj.DataNames;}
		}
		public override string[] DataNamesMarker
		{
			get {return (string[])obj.DataNamesMarker;}
		}
		public override string[] DataNamesMath
		{
			get {return (string[])obj.DataNamesMath;}
		}
		public override string[] DataNamesMeas
		{
			get {return (string[])obj.DataNamesMeas;}
		}
		public override string[] DataNamesReg
		{
			get {return (string[])obj.DataNamesReg;}
		}
		public override FormatType Format
		{
			get {return (FormatType)obj.Format;}
			set {obj.Format = (TallalorVsaScalar.VsaTraceFormat)value;}
		}
		public override Marker Marker
		{
			// Marker and Spectrogram pass _index, so each child wrapper follows the same trace
			// position as this trace.
			get {return (Marker) CachedObject(typeof(MarkerSa), _index);}
		}
		public override double PhaseOffset
		{
			get {return obj.PhaseOffset;}
			set {obj.PhaseOffset = (float)value;}
		}
		public override double[] RawData
		{
			// Called through the accessor method get_RawData with the same constant short argument
			// used by Data.
			get {return (double[])obj.get_RawData((short)5);}
		}
		public override bool RawDataComplex
		{
			get {return obj.RawDataComplex;}
		}
		public override object RawDataInfo(string info)
		{
			return obj.RawDataInfo[info];
		}
		public override int RawDataPoints
		{
			get {return obj.RawDataPoints;}
		}
		public override DataStatusType RawDataStatus
		{
			get {return (DataStatusType)obj.RawDataStatus;}
		}
		public override object RawDataValue(int index)
		{
			// The index is narrowed to short, so values outside -32768 to 32767 wrap before
			// reaching COM.
			return obj.RawDataValue[(short)index];
		}
		public override string[] RawDataValueNames
		{
			// Converted through the base ToArray, unlike the DataNames properties, which are cast
			// directly.
			get {return (string[]) ToArray(obj.RawDataValueNames, typeof(string));}
		}
		public override string RawDataValueUnit(int index)
		{
			return obj.RawDataValueUnit[(short)index];
		}
		public override double RawDataXDelta
		{
			get {return obj.RawDataXDelta;}
		}
		public override double RawDataXStart
		{
			get {return obj.RawDataXStart;}
		}
		public override void SaveFile(string filename, string format, bool saveHeader)
		{
			obj.SaveFile(filename, format, saveHeader);
		}
		public override void ScaleAuto()
		{
			obj.ScaleAuto();
		}
		public override Spectrogram Spectrogram
		{
			get {return (Spectrogram) CachedObject(typeof(SpectrogramSa), _index);}
		}
		public override string Title
		{
			get {return obj.Title;}
		}
		public override bool TriggerRefLineVisible
		{
			get {return obj.TriggerRefLineVisible;}
			set {obj.TriggerRefLineVisible = value;}
		}
		public override double UnwrapRef
		{
			get {return obj.UnwrapRef;}
			set {obj.UnwrapRef = value;}
		}
		public override double VectorXCenter
		{
			get {return obj.VectorXCenter;}
			set {obj.VectorXCenter = value;}
		}
		public override bool Visible
		{
			get {return obj.Visible;}
			set {obj.Visible = value;}
		}
		public override void WaitForValidTrace(int timeOut)
		{
			obj.WaitForValidTrace(timeOut);
		}
		public override string XAxisUnit
		{
			get {return obj.XAxisUnit;}
		}
		public override double XLeft
		{
			get {return obj.XLeft;}
			set {obj.XLeft = value;}
		}
		public override bool XLog
		{
			get {return obj.XLog;}
			set {obj.XLog = value;}
		}
		public override double XRight
		{
			get {return obj.XRight;}
			set {obj.XRight = value;}
		}
		public override bool XScaleAuto
		{
			get {return obj.XScaleAuto;}
			set {obj.XScaleAuto = value;}
		}
		public override string YAxisUnit
		{
			get {return obj.YAxisUnit;}
		}
		public override double YLogRatio
		{
			get {return obj.YLogRatio;}
			set {obj.YLogRatio = value;}
		}
		public override double YPerDiv
		{
			get {return obj.YPerDiv;}
			set {obj.YPerDiv = value;}
		}
 		public override double YRefLevel
		{
			get {return obj.YRefLevel;}
			set {obj.YRefLevel = value;}
		}
		public override double YRefPosition
		{
			get {return obj.YRefPosition;}
			set {obj.YRefPosition = value;}
		}
		public override void YScaleAuto()
		{
			obj.YScaleAuto();
		}
		public override bool YRefTrackRange
		{
			get {return obj.YRefTrackRange;}
			set {obj.YRefTrackRange = value;}
		}
		public override bool YRefVisible
		{
			get {return obj.YRefVisible;}
			set {obj.YRefVisible = value;}
		}
		public override YUnitType YUnit
		{
			get {return (YUnitType) obj.YUnit;}
			set {obj.YUnit = (TallalorVsaScalar.VsaTraceUnit)value;}
		}
		public override string ZAxisUnit
		{
			get {return obj.ZAxisUnit;}
		}
		public override double ZFirst
		{
			get {return obj.ZFirst;}
		}
		public override double ZLast
		{
			get {return obj.ZLast;}
		}
		public override int ZPoints
		{
			// The COM value is converted to int explicitly.
			get {return (int)obj.ZPoints;}
		}
	}
}
