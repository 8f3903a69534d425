using System;

namespace Agilent.Vsa.Instrument
{
	public class MathFunc : AnalyzerBase
	{
		/// <summary>
		/// The name defaults to empty so that a MathFunc made with the parameterless constructor
		/// never holds null.
		/// </summary>
		protected string _name="";

		internal MathFunc() {}
		internal MathFunc(Application oApp, string name) : base(oApp) 
		{
			_name = name;
		}
		public virtual bool IsShared 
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
		public virtual string Name 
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
		public virtual string Text 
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
		public virtual void Remove() 
		{
			throw new NotImplementedException();
		}
		public virtual void Save() 
		{
			throw new NotImplementedException();
		}
	}

	internal class MathFuncSafe: MathFunc
	{ 
		internal MathFuncSafe(Application oApp, string name) : base(oApp, name) {}

		public override bool IsShared
		{
			get
			{
				return(false);
			}
			set {}
		}

		/// <summary>
		/// The getter ignores _name and always returns an empty string, whatever name the
		/// constructor received.
		/// </summary>
		public override string Name
		{
			get 
			{
				return("");
			}
			set {}
		}

		public override string Text
		{
			get 
			{ 
				return("");
			}
			set {}
		}

		public override void Remove() {}
		public override void Save() {}

	}

	public class MathFuncs : AnalyzerBaseCollection 
	{
		internal MathFuncs() {}
		internal MathFuncs(Application oApp) : base(oApp) {}
		public virtual void CheckSyntax(string code) 
		{
			throw new NotImplementedException();
		}
		public virtual MathFunc Item(int index) 
		{
			throw new NotImplementedException();
		}
		/// <summary>
		/// The base collection reaches items through this override, so any override of Item(int) in
		/// a subclass also changes what the base class returns.
		/// </summary>
		protected override object RealItem(int index) 
		{
			return(Item(index));
		}
		/// <summary>
		/// Both indexers must carry the same IndexerName, because C# overloads of one indexer share
		/// a single emitted name. Changing one name alone fails to compile.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("IndexerName")]
		public MathFunc this[int index] 
		{
			get 
			{
				return Item(index);
			}
		}
		public virtual MathFunc Item(string name) 
		{
			throw new NotImplementedException();
		}
		[System.Runtime.CompilerServices.IndexerName("IndexerName")]
		public MathFunc this[string key] 
		{
			get 
			{
				return Item(key);
			}
		}
		public virtual MathFunc NewMathFunc() 
		{
			throw new NotImplementedException();
		}
		public virtual void RemoveAll() 
		{
			throw new NotImplementedException();
		}
		public virtual int SyntaxErrorPos 
		{
			get 
			{
				throw new NotImplementedException();
			}
		}
	}

	internal class MathFuncsSafe: MathFuncs
	{
		internal MathFuncsSafe(Application oApp) : base(oApp) {}

		public override void CheckSyntax(string code) {}

		public override int Count 
		{
			get 
			{
				return(0);
			}
		}

		public override MathFunc Item(int index)
		{
			return(new MathFuncSafe(_oApp, ""));
		}

		/// <summary>
		/// The requested name is stored but not used for lookup. Its Name getter still returns an
		/// empty string.
		/// </summary>
		public override MathFunc Item(string name)
		{
			return(new MathFuncSafe(_oApp, name));
		}

		public override MathFunc NewMathFunc()
		{
			return(new MathFuncSafe(_oApp, ""));				
		}

		public override void RemoveAll() {}

		public override int SyntaxErrorPos 
		{
			get 
			{
				// -1 means no syntax error position. CheckSyntax here accepts any text without
				// error.
				return(-1);				
			}
		}
	}

	public class Measurement : AnalyzerBase
	{
		public enum DemodConfigType
		{
			None		= 0,
			Analog		= 1, 
			Digital		= 2,
			x3Gpp		= 3,
			Cdma2000	= 4,
			OFDM		= 5,
			DSSS		= 6,
			x1xEVDO		= 7,
			TDSCDMA     = 8,
			WMAN		= 9,
			SAM         = 10,
			OFDMA		= 11,
			TEDS        = 12,
			OFDM11n     = 13,
			MBOFDM      = 14,
			RFID        = 15,
		    LTE         = 16,
			/// <summary>
			/// Plugin sits at 128, away from the consecutive built-in values 0 through 16, so new
			/// built-in kinds can be added below it without a clash.
			/// </summary>
			Plugin      = 128,
		}

		internal Measurement() {}
		internal Measurement(Application oApp) : base(oApp) {}

		public virtual AnalogDemod AnalogDemod
		{
			get 
			{
				throw new NotSupportedException();				
			}
		}
		public virtual Average Average
		{
			get 
			{
				throw new NotImplementedException();				
			}
		}
		public virtual Calibration Calibration
		{
			get 
			{
				throw new NotImplementedException();				
			}
		}
		public virtual void Continue()
		{
			throw new NotImplementedException();
		}
		public virtual bool Continuous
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
		public virtual DataRegs DataRegs 
		{
			get 
			{
				throw new NotImplementedException();				
			}
		}
		public virtual void Default()
		{
			throw new NotImplementedException();
		}
		public virtual DemodConfigType DemodConfig 
		{
			get 
			{
				throw new NotSupportedException();				
			}
			set 
			{
				throw new NotSupportedException();				
			}
		}
		public virtual DigDemod DigDemod
		{
			get 
			{
				throw new NotSupportedException();				
			}
		}
		public virtual DigDemod1xEVDO DigDemod1xEVDO
		{
			get 
			{
				throw new NotSupportedException();				
			}
		}
		/// <summary>
		/// This member is hidden from editor completion but can still be called.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual DigDemod3G DigDemod3G
		{
			get 
			{
				throw new NotSupportedException();				
			}
		}
		public virtual DigDemod3GPP DigDemod3GPP
		{
			get 
			{
				throw new NotSupportedException();				
			}
		}
		public virtual DigDemod802_16OFDM DigDemod802_16OFDM 
		{
			get 
			{
				throw new NotSupportedException();				
			}
		}
		public virtual DigDemod802_16OFDMA DigDemod802_16OFDMA 
		{
			get 
			{
				throw new NotSupportedException();				
			}
		}
		public virtual DigDemodCdma2000 DigDemodCdma2000
		{
			get 
			{
				throw new NotSupportedException();				
			}
		}
		public virtual DigDemodDSSS DigDemodDSSS
		{
			get 
			{
				throw new NotSupportedException();				
			}
		}
		public virtual DigDemodLTE DigDemodLTE
		{
			get 
			{
				throw new NotSupportedException();				
			}
		}
		public virtual DigDemodMBOFDM DigDemodMBOFDM
		{
			get 
			{
				throw new NotSupportedException();				
			}
		}
		public virtual DigDemodOFDM DigDemodOFDM
		{
			get 
			{
				throw new NotSupportedException();				
			}
		}
		public virtual DigDemodOFDM11n DigDemodOFDM11n
		{
			get 
			{
				throw new NotSupportedException();				
			}
		}
		public virtual DigDemodRFID DigDemodRFID
		{
			get 
			{
				throw new NotSupportedException();				
			}
		}
		public virtual DigDemodSAM DigDemodSAM
		{
			get 
			{
				throw new NotSupportedException();				
			}
		}
		public virtual DigDemodTDSCDMA DigDemodTDSCDMA
		{
			get 
			{
				throw new NotSupportedException();				
			}
		}
		public virtual DigDemodTEDS DigDemodTEDS 
		{
			get 
			{
				throw new NotSupportedException();				
			}
		}
		public virtual void Disconnect()
		{
			throw new NotImplementedException();
		}
		public virtual Frequency Frequency
		{
			get 
			{
				throw new NotImplementedException();				
			}
		}
		public virtual Hardware Hardware
		{
			get 
			{
				throw new NotImplementedException();				
			}
		}
		public virtual void Initialize()
		{
			throw new NotImplementedException();
		}
		public virtual Inputs Inputs
		{
			get 
			{
				throw new NotImplementedException();				
			}
		}
		public virtual void Pause()
		{
			throw new NotImplementedException();
		}
		public virtual void RecallFile(string filename)
		{
			throw new NotImplementedException();
		}
		public void RecallSignalStudioFile(string filename)
		{
			// frameDefOnly defaults to false.
			RecallSignalStudioFile(filename, false);
		}
		public virtual void RecallSignalStudioFile(string filename, bool frameDefOnly)
		{
			throw new NotImplementedException();
		}
		public virtual void Record()
		{
			throw new NotSupportedException();
		}
		/// <summary>
		/// The timed Record is not virtual and always goes through the application. Overriding
		/// Record() does not change it.
		/// </summary>
		public void Record(int timeout)
		{
			_oApp.Record(this, timeout);
		}
		public virtual void Reset()
		{
			throw new NotImplementedException();
		}
		public virtual void SaveFile(string filename)
		{
			throw new NotImplementedException();
		}
		public virtual Source Source
		{
			get 
			{
				throw new NotSupportedException();				
			}
		}
		public virtual void Start()
		{
			throw new NotImplementedException();
		}
		public virtual Status Status
		{
			get 
			{
				throw new NotImplementedException();				
			}
		}
		public virtual void Suspend()
		{
			throw new NotImplementedException();
		}
		public virtual Time Time 
		{
			get 
			{
				throw new NotSupportedException();				
			}
		}
		public virtual bool UpdateEnable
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
		public virtual void WaitForMeasDone(int timeout)
		{
			throw new NotImplementedException();
		}
		public bool WaitForMeasDone(int timeout, bool runNow) 
		{
			// With runNow true, this goes through the application-level wait with no fail status
			// and returns its result. With runNow false, it calls the overridable single-argument
			// wait and always reports true, even if that wait returned early.
			if (runNow)
				return WaitForMeasDone(timeout, Status.StatusBitsType.Clear, "");
			WaitForMeasDone(timeout);
			return(true);
		}
		public bool WaitForMeasDone(int timeout, Status.StatusBitsType failOnStatus)
		{
			return(WaitForMeasDone(timeout, failOnStatus, ""));
		}
		/// <summary>
		/// The other overloads of this wait end here. failOnStatus picks the status bits that end
		/// the wait as a failure, and failOnStatusMsg is the text that goes with that failure.
		/// </summary>
		public bool WaitForMeasDone(int timeout, Status.StatusBitsType failOnStatus, string failOnStatusMsg)
		{
			return(_oApp.WaitForMeasDone(this, timeout, failOnStatus, failOnStatusMsg));
		}
		/// <summary>
		/// EndData is passed as the fail status, so a playback that reaches the end of the
		/// recording before the measurement finishes is reported with this message instead of
		/// waiting out the timeout.
		/// </summary>
		public bool WaitForMeasDoneCatchEndRec(int timeout)
		{
			return(WaitForMeasDone(timeout, Status.StatusBitsType.EndData, 
				"Reached end of recording before measurement completed."));
		}
	}

	/// <summary>
	/// Every setter here discards its value, and every getter returns a fixed default. Demod
	/// variants that are not overridden here (802.16 OFDMA, LTE, MBOFDM, OFDM11n, RFID,
	/// TEDS) still throw NotSupportedException from the base.
	/// </summary>
	internal class MeasurementSafe : Measurement
	{ 
		internal MeasurementSafe(Application oApp) : base(oApp) {}

		public override AnalogDemod AnalogDemod
		{
			get 
			{
				return((AnalogDemodSafe)CachedObject(typeof(AnalogDemodSafe)));				
			}
		}
		public override Average Average
		{
			get 
			{
				return((AverageSafe)CachedObject(typeof(AverageSafe)));				
			}
		}
		public override Calibration Calibration
		{
			get 
			{
				return((CalibrationSafe)CachedObject(typeof(CalibrationSafe)));				
			}
		}
		public override void Continue() {}
		public override bool Continuous
		{
			get 
			{
				return(false);				
			}
			set {}
		}
		public override DataRegs DataRegs 
		{
			get 
			{
				return((DataRegsSafe)CachedObject(typeof(DataRegsSafe)));				
			}
		}
		public override void Default() {}
		public override DemodConfigType DemodConfig 
		{
			get 
			{
				// None is the zero member. Setting DemodConfig is ignored, so a read after any
				// write still gives None.
				return(DemodConfigType.None);
			}
			set {}
		}
		public override DigDemod DigDemod
		{
			get 
			{
				return((DigDemodSafe)CachedObject(typeof(DigDemodSafe)));				
			}
		}
		public override DigDemod1xEVDO DigDemod1xEVDO
		{
			get 
			{
				return((DigDemod1xEVDOSafe)CachedObject(typeof(DigDemod1xEVDOSafe)));
			}
		}
		/// <summary>
		/// The base marks this property Never while this override marks it Advanced. Editor
		/// visibility therefore depends on which declared type the caller holds.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public override DigDemod3G DigDemod3G
		{
			get 
			{
				return((DigDemod3GSafe)CachedObject(typeof(DigDemod3GSafe)));				
			}
		}
		public override DigDemod3GPP DigDemod3GPP
		{
			get 
			{
				return((DigDemod3GPPSafe)CachedObject(typeof(DigDemod3GPPSafe)));
			}
		}
		public override DigDemod802_16OFDM DigDemod802_16OFDM
		{
			get 
			{
				return((DigDemod802_16OFDMSafe)CachedObject(typeof(DigDemod802_16OFDMSafe)));
			}
		}
		public override DigDemodCdma2000 DigDemodCdma2000
		{
			get 
			{
				return((DigDemodCdma2000Safe)CachedObject(typeof(DigDemodCdma2000Safe)));				
			}
		}
		public override DigDemodDSSS DigDemodDSSS
		{
			get 
			{
				return((DigDemodDSSSSafe)CachedObject(typeof(DigDemodDSSSSafe)));				
			}
		}
		public override DigDemodOFDM DigDemodOFDM
		{
			get 
			{
				return((DigDemodOFDMSafe)CachedObject(typeof(DigDemodOFDMSafe)));				
			}
		}
		public override DigDemodSAM DigDemodSAM
		{
			get 
			{
				return((DigDemodSAMSafe)CachedObject(typeof(DigDemodSAMSafe)));				
			}
		}
		public override DigDemodTDSCDMA DigDemodTDSCDMA
		{
			get 
			{
				return((DigDemodTDSCDMASafe)CachedObject(typeof(DigDemodTDSCDMASafe)));				
			}
		}
		public override void Disconnect() {}
		public override Frequency Frequency
		{
			get 
			{
				return((FrequencySafe)CachedObject(typeof(FrequencySafe)));				
			}
		}
		public override Hardware Hardware
		{
			get 
			{
				return((HardwareSafe)CachedObject(typeof(HardwareSafe)));				
			}
		}
		public override void Initialize() {}
		public override Inputs Inputs
		{
			get 
			{
				return((InputsSafe)CachedObject(typeof(InputsSafe)));				
			}
		}
		public override void Pause() {}
		public override void RecallFile(string filename) {}
		public override void RecallSignalStudioFile(string filename, bool frameDefOnly) {}
		public override void Record() {}
		public override void Reset() {}
		public override void SaveFile(string filename) {}
		public override Source Source
		{
			get 
			{
				return((SourceSafe)CachedObject(typeof(SourceSafe)));				
			}
		}
		public override void Start() {}
		public override Status Status
		{
			get 
			{
				// This passes the measurement as the second argument, unlike the single-argument
				// lookups used for the other parts.
				return((StatusSafe)CachedObject(typeof(StatusSafe), this));				
			}
		}
		public override void Suspend() {}
		public override Time Time 
		{
			get 
			{
				return((TimeSafe)CachedObject(typeof(TimeSafe)));				
			}
		}
		public override bool UpdateEnable
		{
			get 
			{
				return(false);				
			}
			set {}
		}
		public override void WaitForMeasDone(int timeout) {}
	}

	public class Plugins : AnalyzerBaseCollection
	{
		internal Plugins() {}
		internal Plugins(Application oApp) : base(oApp) {}
		/// <summary>
		/// Item(int) is not declared in this class, so this indexer binds to the base collection's
		/// Item(int). PluginsSafe overrides that member directly.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("IndexerName")]
		public object this[int index] 
		{
			get 
			{
				return Item(index);
			}
		}
		public virtual object Item(string name) 
		{
			throw new NotImplementedException();
		}
		[System.Runtime.CompilerServices.IndexerName("IndexerName")]
		public object this[string key] 
		{
			get 
			{
				return Item(key);
			}
		}
		public virtual string[] Names 
		{
			get 
			{
				throw new NotImplementedException();
			}
		}
	}

	internal class PluginsSafe: Plugins
	{
		internal PluginsSafe(Application oApp) : base(oApp) {}

		public override int Count 
		{
			get 
			{
				return(0);
			}
		}

		public override object Item(int index)
		{
			return(null);
		}

		public override object Item(string name)
		{
			return(null);
		}

		public override string[] Names
		{
			get 
			{
				// This is a new empty array on every read, so a caller that changes it does not
				// affect later reads.
				return(new string[0]);
			}
		}
	}

	public class Recording : AnalyzerBase
	{
		public enum LengthUnitType
		{
			Second	= 0,
			Record	= 1,
			Point	= 2,
		}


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
		public void SaveFile(string filename)
		{
			// An empty format is passed, and the header is saved.
			SaveFile(filename, "", true);
		}
		public void SaveFile(string filename, string format)
		{
			// The header is saved by default.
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
	/// All numeric play values read 0 here, so any ratio a caller builds from them, such as points
	/// over sample rate, becomes a division by zero.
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
		/// Both the short overloads route here, so this one override silences all three SaveFile
		/// forms.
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

		public override Trigger Trigger
		{
			get 
			{
				// This passes the recording itself as the second argument, in the same way Status
				// receives its origin.
				return((TriggerSafe)CachedObject(typeof(TriggerSafe), this));				
			}
		}
	}

	public class Source : AnalyzerBase
	{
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
	/// The setters are no-ops, so Style stays Off and Enable stays false whatever a caller assigns.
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

	public class Spectrogram : AnalyzerBase
	{
		public enum ColorMapType
		{
			ColorNormal	= 0,
			ColorReverse= 1,
			GreyNormal	= 2,
			GreyReverse	= 3,
			User		= 4,
		}

		/// <summary>
		/// -1 stays in place only when the parameterless constructor is used.
		/// </summary>
		protected short _index = -1;
	
		internal Spectrogram() {}
		internal Spectrogram(Application oApp, int index) : base(oApp) 
		{
			// The index is stored as a short. A value outside -32768 to 32767 wraps under the
			// default unchecked conversion instead of throwing. For example, 40000 becomes -25536.
			_index = (short)index;
		}
		public virtual int ColorCount
		{
			get {
				throw new NotImplementedException();
			}
		}
		public virtual ColorMapType ColorMap
		{
			get {
				throw new NotImplementedException();
			}
			set {
				throw new NotImplementedException();
			}
		}
		public virtual int Count
		{
			get 
			{
				throw new NotImplementedException();
			}
		}
		public virtual double[] DataAtScan(int scan)
		{
			throw new NotImplementedException();
		}
		public virtual double DurationScans(int firstScan, int numScans)
		{
			throw new NotImplementedException();
		}
		public virtual double Enhance
		{
			get {
				throw new NotImplementedException();
			}
			set {
				throw new NotImplementedException();
			}
		}
		public virtual int First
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
		public virtual int FirstOnTrace
		{
			get 
			{
				throw new NotImplementedException();
			}
		}
		public virtual double Height
		{
			get {
				throw new NotImplementedException();
			}
			set {
				throw new NotImplementedException();
			}
		}
		public virtual int HeightOnTrace
		{
			get 
			{
				throw new NotImplementedException();
			}
		}
		public virtual bool IsFirstAuto 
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
		public virtual bool IsHeightAuto
		{
			get {
				throw new NotImplementedException();
			}
			set {
				throw new NotImplementedException();
			}
		}
		public virtual int Last
		{
			get 
			{
				throw new NotImplementedException();
			}
		}
		public virtual double[] MapColorData 
		{
			get {
				throw new NotImplementedException();
			}
		}
		public virtual int MaxCount
		{
			get {
				throw new NotImplementedException();
			}
			set {
				throw new NotImplementedException();
			}
		}
		public virtual int ScanAtTime(double sec)
		{
			throw new NotImplementedException();
		}
		public virtual int ScanAtTimeAfterScan(double sec, int firstScan)
		{
			throw new NotImplementedException();
		}
		public virtual int ScanAtTimeTrace(double sec)
		{
			throw new NotImplementedException();
		}
		public virtual int ScansDuration(int firstScan, double duration)
		{
			throw new NotImplementedException();
		}
		public virtual int ScansOnTrace
		{
			get 
			{
				throw new NotImplementedException();
			}
		}
		public virtual double Threshold
		{
			get {
				throw new NotImplementedException();
			}
			set {
				throw new NotImplementedException();
			}
		}
		public virtual double TimeAtScan(int scan)
		{
			throw new NotImplementedException();
		}
		public virtual bool Visible
		{
			get {
				throw new NotImplementedException();
			}
			set {
				throw new NotImplementedException();
			}
		}
	}

	/// <summary>
	/// Every member answers a fixed value: setters discard theirs, and getters and methods return
	/// zero, false, an empty array or ColorNormal.
	/// </summary>
	internal class SpectrogramSafe: Spectrogram
	{
		internal SpectrogramSafe(Application oApp, int index) : base(oApp, index) {}		
		
		public override int ColorCount 
		{
			get 
			{
				return(0);
			}
		}
		public override ColorMapType ColorMap 
		{
			get 
			{
				return(ColorMapType.ColorNormal);
			}
			set {}
		}
		public override int Count 
		{
			get 
			{
				return(0);
			}
		}
		/// <summary>
		/// This returns an empty array for any scan number, including negative ones, so callers
		/// should check Length before indexing.
		/// </summary>
		public override double[] DataAtScan(int scan)
		{
			return(new double[0]);
		}
		public override double DurationScans(int firstScan, int numScans)
		{
			return(0);
		}
		public override double Enhance
		{
			get {
				return(0);
			}
			set {}
		}
		public override int First
		{
			get
			{
				return(0);
			}
			set {}
		}
		public override int FirstOnTrace
		{
			get
			{
				return(0);
			}
		}
		public override double Height
		{
			get {
				return(0);
			}
			set {}
		}
		public override int HeightOnTrace
		{
			get
			{
				return(0);
			}
		}
		public override bool IsFirstAuto
		{
			get
			{
				return(false);
			}
			set {}
		}
		public override bool IsHeightAuto
		{
			get {
				return(false);
			}
			set {}
		}
		public override int Last
		{
			get
			{
				return(0);
			}
		}
		public override double[] MapColorData 
		{
			get {
				return(new double[0]);
			}
		}
		public override int MaxCount
		{
			get {
				return(0);
			}
			set {}
		}
		public override int ScanAtTime(double sec)
		{
			return(0);
		}
		public override int ScanAtTimeAfterScan(double sec, int firstScan)
		{
			return(0);
		}
		public override int ScanAtTimeTrace(double sec)
		{
			return(0);
		}
		public override int ScansDuration(int firstScan, double duration)
		{
			return(0);
		}
		public override int ScansOnTrace
		{
			get
			{
				return(0);
			}
		}
		public override double Threshold
		{
			get {
				return(0);
			}
			set {}
		}
		public override double TimeAtScan(int scan)
		{
			return(0);
		}
		public override bool Visible
		{
			get {
				return(false);
			}
			set {}
		}
	}

	public class Status : AnalyzerBase, IDisposable
	{
		/// <summary>
		/// These protected callback shapes mirror the public event signatures without the sender,
		/// so a subclass can forward raw notifications to the Do methods below.
		/// </summary>
		protected delegate void StatusEventCallback(StatusBitsType newStatus);
		protected delegate void MeasErrorCallback(string errMsg);

		[Flags]
		public enum StatusBitsType
		{
			/// <summary>
			/// Clear is zero, so testing it with HasFlag or with (x &amp; Clear) == Clear is always
			/// true. Compare the whole value to Clear instead.
			/// </summary>
			Clear			= 0,
			MeasDone		= 1,
			Calibrating		= 2,
			Acquiring		= 4,
			Settling		= 8,
			WaitPreTrig		= 16,
			WaitTrig		= 32,
			ReadingData		= 64,
			Recording		= 128,
			/// <summary>
			/// WaitRefLock and AvgComp both use 0x100, so a set 0x100 bit matches either name and
			/// the two cannot be told apart from Value alone.
			/// </summary>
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
			/// <summary>
			/// All is -1, which sets every bit of the int. It also covers bits that no named member
			/// uses, such as 0x00000800 and 0x00080000.
			/// </summary>
			All				= -1,
		}

		/// <summary>
		/// The origin is the object whose state this Status reports. MeasurementSafe passes itself
		/// here.
		/// </summary>
		protected AnalyzerBase _origin;

		internal Status() {}
		internal Status(Application oApp, AnalyzerBase origin) : base(oApp) 
		{
			_origin = origin;
		}
		/// <summary>
		/// The finalizer calls the same Dispose as IDisposable, and nothing suppresses
		/// finalization. An explicitly disposed Status therefore gets Dispose a second time from
		/// the finalizer, on the finalizer thread. Overrides must allow repeat calls and must not
		/// touch other managed objects that may already be finalized.
		/// </summary>
		~Status()
		{
			Dispose();
		}
		protected virtual void Dispose()
		{

		}
		/// <summary>
		/// This is implemented explicitly, so callers need a cast to IDisposable or a using block.
		/// The protected virtual Dispose is the override point.
		/// </summary>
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

		/// <summary>
		/// The null check skips the raise when no handler is attached. The sender is always this
		/// Status, not the origin object.
		/// </summary>
		protected void DoPositiveEvent(StatusBitsType newStatus)
		{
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
