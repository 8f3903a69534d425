// Stand-in for the analyzer host program's scalar COM type library (spelled AgtVsaScalar and
// TallalorVsaScalar in the code): the types and members the library calls, written from its
// callers. Settings keep what was last set; behaviour is in AgtVsaScalar.Host.cs.
namespace Agilent.Vsa.AgtVsaScalar
{
	public partial class _Application
	{
		public global::Agilent.Vsa.AgtVsaScalar.Display Display { get { return Child(ref _Display); } set { _Display = value; } } private global::Agilent.Vsa.AgtVsaScalar.Display _Display;
		public global::Agilent.Vsa.AgtVsaScalar.Measurement Measurement { get { return Child(ref _Measurement); } set { _Measurement = value; } } private global::Agilent.Vsa.AgtVsaScalar.Measurement _Measurement;
	}
	public partial class Application : global::Agilent.Vsa.AgtVsaScalar._Application
	{
		public string Build { get; set; }
		public void Default() { }
		public bool ExitEnable { get; set; }
		public global::Agilent.Vsa.AgtVsaScalar.License License { get { return Child(ref _License); } set { _License = value; } } private global::Agilent.Vsa.AgtVsaScalar.License _License;
		public global::Agilent.Vsa.AgtVsaScalar.Macros Macros { get { return Child(ref _Macros); } set { _Macros = value; } } private global::Agilent.Vsa.AgtVsaScalar.Macros _Macros;
		public global::Agilent.Vsa.AgtVsaScalar.MathFuncs MathFuncs { get { return Child(ref _MathFuncs); } set { _MathFuncs = value; } } private global::Agilent.Vsa.AgtVsaScalar.MathFuncs _MathFuncs;
		public bool MessageEnable { get; set; }
		public global::Agilent.Vsa.AgtVsaScalar.Plugins Plugins { get { return Child(ref _Plugins); } set { _Plugins = value; } } private global::Agilent.Vsa.AgtVsaScalar.Plugins _Plugins;
		public void ShowDialogTitleChanTab(string a0, string a1, short a2, int a3, bool a4) { }
		public string Title { get; set; }
		public bool ToolsEnable { get; set; }
		public string Version { get; set; }
		public bool Visible { get; set; }
	}
	public partial class Average : global::Agilent.Vsa.StandIn.HostObject
	{
		public int Count { get; set; }
		public bool Fast { get; set; }
		public bool Repeat { get; set; }
		public bool ResetOnContinue { get; set; }
		public global::Agilent.Vsa.AgtVsaScalar.AvgStyleEnum Style { get; set; }
		public int UpdateRate { get; set; }
		public bool UpdateRateIsCount { get; set; }
	}
	/// <summary>
	/// Declares no members here, so only the default value 0 exists. The real type library names
	/// its values.
	/// </summary>
	public enum AvgStyleEnum {  }
	public enum BandPowerCalcType {  }
	public partial class Calibration : global::Agilent.Vsa.StandIn.HostObject
	{
		/// <summary>
		/// Does nothing in this stub. In the real library, Calibrate runs a calibration of the
		/// analyzer.
		/// </summary>
		public void Calibrate() { }
		public bool CrtnEnable { get; set; }
		public double ExtConverterBW { get; set; }
		public double ExtConverterCF { get; set; }
		public double ExtConverterIF { get; set; }
		public double get_DcOffset(short a0) { return GetSetting<double>("DcOffset", a0); }
		public double get_Delay(short a0) { return GetSetting<double>("Delay", a0); }
		public bool get_ExtConstChanEnable(short a0) { return GetSetting<bool>("ExtConstChanEnable", a0); }
		public double get_Gain(short a0) { return GetSetting<double>("Gain", a0); }
		public bool get_IfExtChanEnable(short a0) { return GetSetting<bool>("IfExtChanEnable", a0); }
		public string get_IfExtChanFile(short a0) { return GetSetting<string>("IfExtChanFile", a0); }
		public bool get_RfExtChanEnable(short a0) { return GetSetting<bool>("RfExtChanEnable", a0); }
		public string get_RfExtChanFile(short a0) { return GetSetting<string>("RfExtChanFile", a0); }
		public bool MirrorFreq { get; set; }
		public void set_DcOffset(short a0, double a1) { SetSetting("DcOffset", a1, a0); }
		public void set_Delay(short a0, double a1) { SetSetting("Delay", a1, a0); }
		public void set_ExtConstChanEnable(short a0, bool a1) { SetSetting("ExtConstChanEnable", a1, a0); }
		public void set_Gain(short a0, double a1) { SetSetting("Gain", a1, a0); }
		public void set_IfExtChanEnable(short a0, ref bool a1) { SetSetting("IfExtChanEnable", a1, a0); }
		public void set_IfExtChanFile(short a0, string a1) { SetSetting("IfExtChanFile", a1, a0); }
		public void set_RfExtChanEnable(short a0, ref bool a1) { SetSetting("RfExtChanEnable", a1, a0); }
		public void set_RfExtChanFile(short a0, string a1) { SetSetting("RfExtChanFile", a1, a0); }
		public void StartCalibrate() { }
		public bool UseExtConverter { get; set; }
	}
	public enum ColorMapType {  }
	public partial class DataCollection : global::Agilent.Vsa.StandIn.HostObject
	{
	}
	public partial class Display
	{
		public int ColorCount { get; set; }
		public void Default() { }
		public void DefaultMapUserColor() { }
		public int MapUserColorMaxCount { get; set; }
		public bool MenuVisible { get; set; }
		public void RecallFile(string a0) { }
		public void SaveFile(string a0) { }
		public bool StatusVisible { get; set; }
		public global::Agilent.Vsa.AgtVsaScalar.Traces Traces { get { return Child(ref _Traces); } set { _Traces = value; } } private global::Agilent.Vsa.AgtVsaScalar.Traces _Traces;
	}
	public partial class Frequency
	{
		public int Band { get; set; }
		public void DefaultSpan() { }
		public int Points { get; set; }
		public bool PointsIsDisplay { get; set; }
		public double ResBW { get; set; }
		public bool ResBWArbitrary { get; set; }
		public dynamic ResBWCouple { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public bool SignalTrack { get; set; }
		public int SignalTrackChannel { get; set; }
		public double Step { get; set; }
		public bool StepAuto { get; set; }
		public dynamic Window { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
	}
	public partial class Hardware
	{
		public bool get_EnableRefLock(dynamic a0, short a1) { return GetSetting<bool>("EnableRefLock", a0, a1); }
		public double get_ExtRefFreq(dynamic a0, short a1) { return GetSetting<double>("ExtRefFreq", a0, a1); }
		public bool get_ExtRefMaster(dynamic a0, short a1) { return GetSetting<bool>("ExtRefMaster", a0, a1); }
		public void set_EnableRefLock(dynamic a0, short a1, ref bool a2) { SetSetting("EnableRefLock", a2, a0, a1); }
		public void set_ExtRefFreq(dynamic a0, short a1, ref double a2) { SetSetting("ExtRefFreq", a2, a0, a1); }
		public void set_ExtRefMaster(dynamic a0, short a1, ref bool a2) { SetSetting("ExtRefMaster", a2, a0, a1); }
		public bool Simulate { get; set; }
	}
	public partial class InpChannel
	{
		public dynamic Couple { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public double Range { get; set; }
		public double RefImpedance { get; set; }
		public bool RefImpedanceIsConnector { get; set; }
	}
	public partial class InpChannels
	{
	}
	public partial class Inputs
	{
		public global::Agilent.Vsa.AgtVsaScalar.InpChannels InpChannels { get { return Child(ref _InpChannels); } set { _InpChannels = value; } } private global::Agilent.Vsa.AgtVsaScalar.InpChannels _InpChannels;
		public global::Agilent.Vsa.AgtVsaScalar.Trigger Trigger { get { return Child(ref _Trigger); } set { _Trigger = value; } } private global::Agilent.Vsa.AgtVsaScalar.Trigger _Trigger;
	}
	public partial class License
	{
		public int Level { get; set; }
		public string LevelName { get; set; }
		public int OptionCount { get; set; }
	}
	public partial class Macro : global::Agilent.Vsa.StandIn.HostObject
	{
		public string Code { get; set; }
		public bool IsShared { get; set; }
		public string Name { get; set; }
		public global::Agilent.Vsa.AgtVsaScalar.Picture Picture { get { return Child(ref _Picture); } set { _Picture = value; } } private global::Agilent.Vsa.AgtVsaScalar.Picture _Picture;
		public void Run() { }
		public void Save() { }
	}
	public partial class Macros
	{
		public void Reset() { }
	}
	public partial class Marker
	{
		public bool BandPower { get; set; }
		public global::Agilent.Vsa.AgtVsaScalar.BandPowerCalcType BandPowerCalc { get; set; }
		public double BandPowerResultQ { get; set; }
		public string BandPowerResultUnit { get; set; }
		public int CodeChannel { get; set; }
		public bool Couple { get; set; }
		public bool FreqCount { get; set; }
		public int IQBranch { get; set; }
		public bool OffsetDeltaVisible { get; set; }
		public double OffsetTraceTime { get; set; }
		public bool OffsetVisible { get; set; }
		public double OffsetX { get; set; }
		public double OffsetY { get; set; }
		public double OffsetZ { get; set; }
		public bool PeakTrack { get; set; }
		public global::Agilent.Vsa.AgtVsaScalar.PolarType PolarFormat { get; set; }
		public string Slot { get; set; }
		public double SymbolRate { get; set; }
		public int TraceSelect { get; set; }
		public bool TraceSelectVisible { get; set; }
		public double TraceTime { get; set; }
		public double Value { get; set; }
		public string ValueUnit { get; set; }
		public bool Visible { get; set; }
		public double YAverage { get; set; }
		public double Z { get; set; }
		public string ZUnit { get; set; }
	}
	public partial class MathFunc : global::Agilent.Vsa.StandIn.HostObject
	{
		public bool IsShared { get; set; }
		public string Name { get; set; }
		public void Save() { }
		public string Text { get; set; }
	}
	public partial class MathFuncs
	{
	}
	public partial class Measurement
	{
		public global::Agilent.Vsa.AgtVsaScalar.Average Average { get { return Child(ref _Average); } set { _Average = value; } } private global::Agilent.Vsa.AgtVsaScalar.Average _Average;
		public global::Agilent.Vsa.AgtVsaScalar.Calibration Calibration { get { return Child(ref _Calibration); } set { _Calibration = value; } } private global::Agilent.Vsa.AgtVsaScalar.Calibration _Calibration;
		public void Continue() { }
		public bool Continuous { get; set; }
		public global::Agilent.Vsa.AgtVsaScalar.DataRegs DataRegs { get { return Child(ref _DataRegs); } set { _DataRegs = value; } } private global::Agilent.Vsa.AgtVsaScalar.DataRegs _DataRegs;
		public void Default() { }
		public void Disconnect() { }
		public global::Agilent.Vsa.AgtVsaScalar.Frequency Frequency { get { return Child(ref _Frequency); } set { _Frequency = value; } } private global::Agilent.Vsa.AgtVsaScalar.Frequency _Frequency;
		public global::Agilent.Vsa.AgtVsaScalar.Hardware Hardware { get { return Child(ref _Hardware); } set { _Hardware = value; } } private global::Agilent.Vsa.AgtVsaScalar.Hardware _Hardware;
		public void Initialize() { }
		public global::Agilent.Vsa.AgtVsaScalar.Inputs Inputs { get { return Child(ref _Inputs); } set { _Inputs = value; } } private global::Agilent.Vsa.AgtVsaScalar.Inputs _Inputs;
		public void RecallFile(string a0) { }
		public void Reset() { }
		public void SaveFile(string a0) { }
		public void Suspend() { }
		public bool UpdateEnable { get; set; }
	}
	public enum MoveTo {  }
	public partial class Picture
	{
	}
	public enum PolarType {  }
	public partial class RawDataInfoCollection : global::Agilent.Vsa.StandIn.HostObject
	{
		public object this[string a0] { get { return GetSetting<object>("Item", a0); } }
	}
	public partial class RawDataValueCollection : global::Agilent.Vsa.StandIn.HostObject
	{
		public object this[short a0] { get { return GetSetting<object>("Item", a0); } }
	}
	public partial class RawDataValueUnitCollection : global::Agilent.Vsa.StandIn.HostObject
	{
		public string this[short a0] { get { return GetSetting<string>("Item", a0); } }
	}
	public partial class Spectrogram
	{
		public global::Agilent.Vsa.AgtVsaScalar.DataAtScanCollection DataAtScan { get { return Child(ref _DataAtScan); } set { _DataAtScan = value; } } private global::Agilent.Vsa.AgtVsaScalar.DataAtScanCollection _DataAtScan;
		public global::Agilent.Vsa.AgtVsaScalar.DurationScansCollection DurationScans { get { return Child(ref _DurationScans); } set { _DurationScans = value; } } private global::Agilent.Vsa.AgtVsaScalar.DurationScansCollection _DurationScans;
		public double Enhance { get; set; }
		public int FirstOnTrace { get; set; }
		public double Height { get; set; }
		public int HeightOnTrace { get; set; }
		public bool IsFirstAuto { get; set; }
		public bool IsHeightAuto { get; set; }
		public global::Agilent.Vsa.AgtVsaScalar.MapColorDataCollection MapColorData { get { return Child(ref _MapColorData); } set { _MapColorData = value; } } private global::Agilent.Vsa.AgtVsaScalar.MapColorDataCollection _MapColorData;
		public global::Agilent.Vsa.AgtVsaScalar.ScanAtTimeCollection ScanAtTime { get { return Child(ref _ScanAtTime); } set { _ScanAtTime = value; } } private global::Agilent.Vsa.AgtVsaScalar.ScanAtTimeCollection _ScanAtTime;
		public global::Agilent.Vsa.AgtVsaScalar.ScanAtTimeAfterScanCollection ScanAtTimeAfterScan { get { return Child(ref _ScanAtTimeAfterScan); } set { _ScanAtTimeAfterScan = value; } } private global::Agilent.Vsa.AgtVsaScalar.ScanAtTimeAfterScanCollection _ScanAtTimeAfterScan;
		public global::Agilent.Vsa.AgtVsaScalar.ScanAtTimeTraceCollection ScanAtTimeTrace { get { return Child(ref _ScanAtTimeTrace); } set { _ScanAtTimeTrace = value; } } private global::Agilent.Vsa.AgtVsaScalar.ScanAtTimeTraceCollection _ScanAtTimeTrace;
		public global::Agilent.Vsa.AgtVsaScalar.ScansDurationCollection ScansDuration { get { return Child(ref _ScansDuration); } set { _ScansDuration = value; } } private global::Agilent.Vsa.AgtVsaScalar.ScansDurationCollection _ScansDuration;
		public double Threshold { get; set; }
		public global::Agilent.Vsa.AgtVsaScalar.TimeAtScanCollection TimeAtScan { get { return Child(ref _TimeAtScan); } set { _TimeAtScan = value; } } private global::Agilent.Vsa.AgtVsaScalar.TimeAtScanCollection _TimeAtScan;
		public bool Visible { get; set; }
	}
	public partial class Trace
	{
		public bool Active { get; set; }
		public double Aperture { get; set; }
		public void CopyDataToClipboard() { }
		public global::Agilent.Vsa.AgtVsaScalar.DataCollection Data { get { return Child(ref _Data); } set { _Data = value; } } private global::Agilent.Vsa.AgtVsaScalar.DataCollection _Data;
		public string DataName { get; set; }
		public string DataNameNoData { get; set; }
		public string[] DataNames { get; set; }
		public string[] DataNamesMarker { get; set; }
		public string[] DataNamesMath { get; set; }
		public string[] DataNamesMeas { get; set; }
		public string[] DataNamesReg { get; set; }
		public global::Agilent.Vsa.AgtVsaScalar.VsaTraceFormat Format { get; set; }
		public global::Agilent.Vsa.AgtVsaScalar.Marker Marker { get { return Child(ref _Marker); } set { _Marker = value; } } private global::Agilent.Vsa.AgtVsaScalar.Marker _Marker;
		public double PhaseOffset { get; set; }
		public bool RawDataComplex { get; set; }
		public global::Agilent.Vsa.AgtVsaScalar.RawDataInfoCollection RawDataInfo { get { return Child(ref _RawDataInfo); } set { _RawDataInfo = value; } } private global::Agilent.Vsa.AgtVsaScalar.RawDataInfoCollection _RawDataInfo;
		public int RawDataStatus { get; set; }
		public global::Agilent.Vsa.AgtVsaScalar.RawDataValueCollection RawDataValue { get { return Child(ref _RawDataValue); } set { _RawDataValue = value; } } private global::Agilent.Vsa.AgtVsaScalar.RawDataValueCollection _RawDataValue;
		public object RawDataValueNames { get; set; }
		public global::Agilent.Vsa.AgtVsaScalar.RawDataValueUnitCollection RawDataValueUnit { get { return Child(ref _RawDataValueUnit); } set { _RawDataValueUnit = value; } } private global::Agilent.Vsa.AgtVsaScalar.RawDataValueUnitCollection _RawDataValueUnit;
		public void SaveFile(string a0, string a1, bool a2) { }
		public void ScaleAuto() { }
		public global::Agilent.Vsa.AgtVsaScalar.Spectrogram Spectrogram { get { return Child(ref _Spectrogram); } set { _Spectrogram = value; } } private global::Agilent.Vsa.AgtVsaScalar.Spectrogram _Spectrogram;
		public string Title { get; set; }
		public bool TriggerRefLineVisible { get; set; }
		public double UnwrapRef { get; set; }
		public double VectorXCenter { get; set; }
		public bool Visible { get; set; }
		/// <summary>
		/// Returns at once in this stub and ignores the timeout. In the real library, this call
		/// waits for the trace to become valid.
		/// </summary>
		public void WaitForValidTrace(int a0) { }
		public string XAxisUnit { get; set; }
		public double XLeft { get; set; }
		public bool XLog { get; set; }
		public double XRight { get; set; }
		public bool XScaleAuto { get; set; }
		public string YAxisUnit { get; set; }
		public double YLogRatio { get; set; }
		public double YPerDiv { get; set; }
		public double YRefLevel { get; set; }
		public double YRefPosition { get; set; }
		public bool YRefTrackRange { get; set; }
		public bool YRefVisible { get; set; }
		public void YScaleAuto() { }
		public global::Agilent.Vsa.AgtVsaScalar.VsaTraceUnit YUnit { get; set; }
		public string ZAxisUnit { get; set; }
		public double ZFirst { get; set; }
		public double ZLast { get; set; }
		public int ZPoints { get; set; }
	}
	public partial class Traces
	{
		public int ActiveIndex { get; set; }
		public bool AnnotationVisible { get; set; }
		public void CopyMarkersToClipboard() { }
		public bool GridVisible { get; set; }
		public void ScaleAuto() { }
		public bool ShowAllPoints { get; set; }
		public global::Agilent.Vsa.AgtVsaScalar.Trace this[short a0] { get { return Child<global::Agilent.Vsa.AgtVsaScalar.Trace>("Item", a0); } }
		public bool XCenterFreq { get; set; }
	}
	public partial class Trigger : global::Agilent.Vsa.StandIn.HostObject
	{
		public int Channel { get; set; }
		public double Delay { get; set; }
		public double ExtLevel { get; set; }
		public double Holdoff { get; set; }
		public double Level { get; set; }
		public double MagLevel { get; set; }
		public dynamic Slope { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public dynamic Style { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
	}
	public enum VsaTraceFormat {  }
	public enum VsaTraceUnit {  }
	public enum VsaTraceValue {  }
}
