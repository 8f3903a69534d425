// Stand-in for the analyzer host program's vector COM type library (spelled AgtVsaVector and
// TallalorVsaVector in the code): the types and members the library calls, written from its
// callers. Settings keep what was last set; behaviour is in AgtVsaVector.Host.cs.
namespace Agilent.Vsa.AgtVsaVector
{
	public partial class _AnalogDemod : global::Agilent.Vsa.StandIn.HostObject
	{
		public bool get_AM(short a0) { return GetSetting<bool>("AM", a0); }
		public bool get_FM(short a0) { return GetSetting<bool>("FM", a0); }
		public bool get_FreqAuto(short a0) { return GetSetting<bool>("FreqAuto", a0); }
		public bool get_PhaseAuto(short a0) { return GetSetting<bool>("PhaseAuto", a0); }
		public bool get_PM(short a0) { return GetSetting<bool>("PM", a0); }
		public void set_AM(short a0, bool a1) { SetSetting("AM", a1, a0); }
		public void set_FM(short a0, bool a1) { SetSetting("FM", a1, a0); }
		public void set_FreqAuto(short a0, bool a1) { SetSetting("FreqAuto", a1, a0); }
		public void set_PhaseAuto(short a0, bool a1) { SetSetting("PhaseAuto", a1, a0); }
		public void set_PM(short a0, bool a1) { SetSetting("PM", a1, a0); }
	}
	public partial class _Application
	{
		public global::Agilent.Vsa.AgtVsaVector.Display Display { get { return Child(ref _Display); } set { _Display = value; } } private global::Agilent.Vsa.AgtVsaVector.Display _Display;
		public global::Agilent.Vsa.AgtVsaVector.MathFuncs MathFuncs { get { return Child(ref _MathFuncs); } set { _MathFuncs = value; } } private global::Agilent.Vsa.AgtVsaVector.MathFuncs _MathFuncs;
		public global::Agilent.Vsa.AgtVsaVector.Measurement Measurement { get { return Child(ref _Measurement); } set { _Measurement = value; } } private global::Agilent.Vsa.AgtVsaVector.Measurement _Measurement;
		public global::Agilent.Vsa.AgtVsaVector.Plugins Plugins { get { return Child(ref _Plugins); } set { _Plugins = value; } } private global::Agilent.Vsa.AgtVsaVector.Plugins _Plugins;
	}
	public partial class _ArbSource : global::Agilent.Vsa.StandIn.HostObject
	{
		public bool Active { get; set; }
		public int ArbStatus { get; set; }
		public bool IsShared { get; set; }
		public string Name { get; set; }
		public void SaveDataReg(short a0) { }
		public void SaveRecording(dynamic a0) { }
	}
	public partial class _ArbSources
	{
		public int ActiveIndex { get; set; }
		public dynamic SamplingModel { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public bool WindowEnds { get; set; }
	}
	public partial class _Average : global::Agilent.Vsa.StandIn.HostObject
	{
		public int Count { get; set; }
		public bool Fast { get; set; }
		public bool Repeat { get; set; }
		public bool ResetOnContinue { get; set; }
		public dynamic Style { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public int UpdateRate { get; set; }
		public bool UpdateRateIsCount { get; set; }
	}
	public partial class _Display
	{
		public global::Agilent.Vsa.AgtVsaVector.Traces Traces { get { return Child(ref _Traces); } set { _Traces = value; } } private global::Agilent.Vsa.AgtVsaVector.Traces _Traces;
	}
	public partial class _Inputs
	{
		public global::Agilent.Vsa.AgtVsaVector.Recording Recording { get { return Child(ref _Recording); } set { _Recording = value; } } private global::Agilent.Vsa.AgtVsaVector.Recording _Recording;
		public global::Agilent.Vsa.AgtVsaVector.Trigger Trigger { get { return Child(ref _Trigger); } set { _Trigger = value; } } private global::Agilent.Vsa.AgtVsaVector.Trigger _Trigger;
		public global::Agilent.Vsa.AgtVsaVector.UserInput UserInput { get { return Child(ref _UserInput); } set { _UserInput = value; } } private global::Agilent.Vsa.AgtVsaVector.UserInput _UserInput;
	}
	public partial class _Marker
	{
		public int AcpAdjChanCount { get; set; }
		public bool AcpAdjChanRrcShape { get; set; }
		public double AcpReferenceAlpha { get; set; }
		public double AcpReferenceBW { get; set; }
		public double AcpReferenceOffsetFreq { get; set; }
		public bool AcpRrcShape { get; set; }
		public bool AcpVisible { get; set; }
		public bool BandPower { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.MkrBandPowerCalcType BandPowerCalc { get; set; }
		public double BandPowerResultQ { get; set; }
		public string BandPowerResultUnit { get; set; }
		public bool Carrier { get; set; }
		public int CodeChannel { get; set; }
		public bool Consolidate { get; set; }
		public bool Couple { get; set; }
		public bool FreqCount { get; set; }
		public double get_AcpAdjChanAlpha(short a0) { return GetSetting<double>("AcpAdjChanAlpha", a0); }
		public double get_AcpAdjChanBW(short a0) { return GetSetting<double>("AcpAdjChanBW", a0); }
		public bool get_AcpAdjChanEnable(short a0) { return GetSetting<bool>("AcpAdjChanEnable", a0); }
		public double get_AcpAdjChanOffset(short a0) { return GetSetting<double>("AcpAdjChanOffset", a0); }
		public int IQBranch { get; set; }
		public string LimitName { get; set; }
		public bool LimitVisible { get; set; }
		public double ObwPower { get; set; }
		public bool ObwVisible { get; set; }
		public bool OffsetDeltaVisible { get; set; }
		public double OffsetTraceTime { get; set; }
		public bool OffsetVisible { get; set; }
		public double OffsetX { get; set; }
		public double OffsetY { get; set; }
		public double OffsetZ { get; set; }
		public bool PeakTrack { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.MkrPolarType PolarFormat { get; set; }
		public void set_AcpAdjChanAlpha(short a0, double a1) { SetSetting("AcpAdjChanAlpha", a1, a0); }
		public void set_AcpAdjChanBW(short a0, double a1) { SetSetting("AcpAdjChanBW", a1, a0); }
		public void set_AcpAdjChanEnable(short a0, bool a1) { SetSetting("AcpAdjChanEnable", a1, a0); }
		public void set_AcpAdjChanOffset(short a0, double a1) { SetSetting("AcpAdjChanOffset", a1, a0); }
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
	public partial class _MathFunc : global::Agilent.Vsa.StandIn.HostObject
	{
		public bool IsShared { get; set; }
		public string Name { get; set; }
		public void Save() { }
		public string Text { get; set; }
	}
	public partial class _MathFuncs
	{
	}
	public partial class _Measurement
	{
		public global::Agilent.Vsa.AgtVsaVector.AnalogDemod AnalogDemod { get { return Child(ref _AnalogDemod); } set { _AnalogDemod = value; } } private global::Agilent.Vsa.AgtVsaVector.AnalogDemod _AnalogDemod;
		public global::Agilent.Vsa.AgtVsaVector.Average Average { get { return Child(ref _Average); } set { _Average = value; } } private global::Agilent.Vsa.AgtVsaVector.Average _Average;
		public void Continue() { }
		public bool Continuous { get; set; }
		public void Default() { }
		public global::Agilent.Vsa.AgtVsaVector.MsmtDemodConfigType DemodConfig { get; set; }
		public void Disconnect() { }
		public void Initialize() { }
		public global::Agilent.Vsa.AgtVsaVector.Inputs Inputs { get { return Child(ref _Inputs); } set { _Inputs = value; } } private global::Agilent.Vsa.AgtVsaVector.Inputs _Inputs;
		/// <summary>
		/// RecallFile reads no file in this stub and leaves every measurement setting as it was,
		/// whereas the host program loads the saved measurement state from the named file, so code
		/// that recalls a state and then reads settings back sees only what it set itself.
		/// </summary>
		public void RecallFile(string a0) { }
		public void RecallSignalStudioFile(string a0, bool a1) { }
		public void Reset() { }
		/// <summary>
		/// SaveFile writes nothing in this stub, so no file exists afterwards; the host program
		/// writes the measurement state to the named file.
		/// </summary>
		public void SaveFile(string a0) { }
		public global::Agilent.Vsa.AgtVsaVector.Source Source { get { return Child(ref _Source); } set { _Source = value; } } private global::Agilent.Vsa.AgtVsaVector.Source _Source;
		public global::Agilent.Vsa.AgtVsaVector.Status Status { get { return Child(ref _Status); } set { _Status = value; } } private global::Agilent.Vsa.AgtVsaVector.Status _Status;
		public void Suspend() { }
		public global::Agilent.Vsa.AgtVsaVector.Time Time { get { return Child(ref _Time); } set { _Time = value; } } private global::Agilent.Vsa.AgtVsaVector.Time _Time;
		public bool UpdateEnable { get; set; }
	}
	public partial class _OfdmaDownlinkBurst
	{
		public bool Active { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.OfdmaBurstAllocType AllocType { get; set; }
		public int BoostingLevel { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.OfdmaDownlinkBurstType BurstType { get; set; }
		public int Count { get; set; }
		public int Index { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.DataToneModFormatType ModType { get; set; }
		public string Name { get; set; }
	}
	public partial class _OfdmaDownlinkSubframe : global::Agilent.Vsa.StandIn.HostObject
	{
		public string Name { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.OfdmaDownlinkZones Zones { get { return Child(ref _Zones); } set { _Zones = value; } } private global::Agilent.Vsa.AgtVsaVector.OfdmaDownlinkZones _Zones;
	}
	public partial class _OfdmaDownlinkZone : global::Agilent.Vsa.StandIn.HostObject
	{
		public global::Agilent.Vsa.AgtVsaVector.OfdmaDownlinkBursts Bursts { get { return Child(ref _Bursts); } set { _Bursts = value; } } private global::Agilent.Vsa.AgtVsaVector.OfdmaDownlinkBursts _Bursts;
	}
	public partial class _OfdmaFrame : global::Agilent.Vsa.StandIn.HostObject
	{
		public global::Agilent.Vsa.AgtVsaVector.OfdmaDownlinkSubframe DownlinkSubframe { get { return Child(ref _DownlinkSubframe); } set { _DownlinkSubframe = value; } } private global::Agilent.Vsa.AgtVsaVector.OfdmaDownlinkSubframe _DownlinkSubframe;
		public global::Agilent.Vsa.AgtVsaVector.OfdmaUplinkSubframe UplinkSubframe { get { return Child(ref _UplinkSubframe); } set { _UplinkSubframe = value; } } private global::Agilent.Vsa.AgtVsaVector.OfdmaUplinkSubframe _UplinkSubframe;
	}
	public partial class _OfdmaMapFile : global::Agilent.Vsa.StandIn.HostObject
	{
		public global::Agilent.Vsa.AgtVsaVector.OfdmaFrames Frames { get { return Child(ref _Frames); } set { _Frames = value; } } private global::Agilent.Vsa.AgtVsaVector.OfdmaFrames _Frames;
	}
	public partial class _OfdmaUplinkSubframe : global::Agilent.Vsa.StandIn.HostObject
	{
		public global::Agilent.Vsa.AgtVsaVector.OfdmaUplinkZones Zones { get { return Child(ref _Zones); } set { _Zones = value; } } private global::Agilent.Vsa.AgtVsaVector.OfdmaUplinkZones _Zones;
	}
	public partial class _OfdmaUplinkZone : global::Agilent.Vsa.StandIn.HostObject
	{
		public global::Agilent.Vsa.AgtVsaVector.OfdmaUplinkBursts Bursts { get { return Child(ref _Bursts); } set { _Bursts = value; } } private global::Agilent.Vsa.AgtVsaVector.OfdmaUplinkBursts _Bursts;
	}
	public partial class _Recording : global::Agilent.Vsa.StandIn.HostObject
	{
		public double PlayCenter { get; set; }
		public int PlayChannels { get; set; }
		public double PlayDelay { get; set; }
		public bool PlayLoop { get; set; }
		public double PlayMaxSpan { get; set; }
		public int PlayPoints { get; set; }
		public double PlaySampleRate { get; set; }
		public double PlaySpan { get; set; }
		public int PlayStart { get; set; }
		public int PlayStop { get; set; }
		public bool PlayZoom { get; set; }
		public int Position { get; set; }
		/// <summary>
		/// This RecallFile reads nothing and leaves RecLen untouched, while the host program loads
		/// the recording from the file. Since _ArbSources.get_IsValidRecording tests RecLen &gt; 0,
		/// a recording only counts as valid here after RecLen or SetRecLen gives it a positive
		/// length, not after a recall.
		/// </summary>
		public void RecallFile(string a0, string a1) { }
		public double RecLen { get; set; }
		public int RecLenUnit { get; set; }
		public bool RecMaxLen { get; set; }
		public double RecMaxLenSec { get; set; }
		public bool RecSettle { get; set; }
		public string TempFile { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.Trigger Trigger { get { return Child(ref _Trigger); } set { _Trigger = value; } } private global::Agilent.Vsa.AgtVsaVector.Trigger _Trigger;
	}
	public partial class _Source : global::Agilent.Vsa.StandIn.HostObject
	{
		public double Amplitude { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.ArbSources ArbSources { get { return Child(ref _ArbSources); } set { _ArbSources = value; } } private global::Agilent.Vsa.AgtVsaVector.ArbSources _ArbSources;
		public bool Enable { get; set; }
		public double Frequency { get; set; }
		public double OffsetFrequency { get; set; }
		public double Step { get; set; }
		public bool StepAuto { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.VsaSourceStyle Style { get; set; }
		public bool TrackFrequency { get; set; }
	}
	public partial class _Spectrogram
	{
		public double Enhance { get; set; }
		public int FirstOnTrace { get; set; }
		public double Height { get; set; }
		public int HeightOnTrace { get; set; }
		public bool IsFirstAuto { get; set; }
		public bool IsHeightAuto { get; set; }
		public double Threshold { get; set; }
		public bool Visible { get; set; }
	}
	public partial class _Time : global::Agilent.Vsa.StandIn.HostObject
	{
		public bool Gate { get; set; }
		public double GateLen { get; set; }
		public double get_GateDelayChan(short a0) { return GetSetting<double>("GateDelayChan", a0); }
		public double MainLen { get; set; }
		public double Overlap { get; set; }
		public double OverlapAverage { get; set; }
		public int Points { get; set; }
		public bool ResolutionAuto { get; set; }
		public void set_GateDelayChan(short a0, double a1) { SetSetting("GateDelayChan", a1, a0); }
	}
	public partial class _Trace
	{
		public bool Active { get; set; }
		public double Aperture { get; set; }
		/// <summary>
		/// Nothing is put on the clipboard in this stub; the host program copies the trace data
		/// there.
		/// </summary>
		public void CopyDataToClipboard() { }
		public string DataName { get; set; }
		public string DataNameNoData { get; set; }
		public string[] DataNames { get; set; }
		public string[] DataNamesMarker { get; set; }
		public string[] DataNamesMath { get; set; }
		public string[] DataNamesMeas { get; set; }
		public string[] DataNamesReg { get; set; }
		public double DemodChipRate { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.VsaCodeOrder DemodCodeOrder { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.VsaFrequencyUnits DemodFreqUnit { get; set; }
		public bool DemodShow2DAvgLine { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.VsaStateShape DemodStateShape { get; set; }
		public double DemodStateSize { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.VsaSymbolShape DemodSymbolShape { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.VsaTableFormat DemodTblFormat { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.VsaTimeUnits DemodTimeUnit { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.VsaTraceFormat Format { get; set; }
		public double PhaseOffset { get; set; }
		public int RawDataStatus { get; set; }
		public object RawDataValueNames { get; set; }
		/// <summary>
		/// No file is written by this SaveFile; the host program saves the trace data to the named
		/// file.
		/// </summary>
		public void SaveFile(string a0, string a1, bool a2) { }
		/// <summary>
		/// ScaleAuto changes no scale property here, so YPerDiv, YRefLevel and the X limits keep
		/// whatever was last set, unlike the host program, which rescales the trace to its data.
		/// </summary>
		public void ScaleAuto() { }
		public global::Agilent.Vsa.AgtVsaVector.Spectrogram Spectrogram { get { return Child(ref _Spectrogram); } set { _Spectrogram = value; } } private global::Agilent.Vsa.AgtVsaVector.Spectrogram _Spectrogram;
		public string Title { get; set; }
		public bool TriggerRefLineVisible { get; set; }
		public double UnwrapRef { get; set; }
		public double VectorXCenter { get; set; }
		public bool Visible { get; set; }
		public void WaitForValidTrace(int a0) { }
		public string XAxisUnit { get; set; }
		public double XEyeLength { get; set; }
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
		public global::Agilent.Vsa.AgtVsaVector.VsaYUnitFormat YUnit { get; set; }
		public string ZAxisUnit { get; set; }
		public double ZFirst { get; set; }
		public double ZLast { get; set; }
		public int ZPoints { get; set; }
	}
	public partial class _Traces
	{
		public bool AnnotationVisible { get; set; }
		public void CopyMarkersToClipboard() { }
		public bool GridVisible { get; set; }
		public void ScaleAuto() { }
		public bool ShowAllPoints { get; set; }
		public bool XCenterFreq { get; set; }
	}
	public partial class _Trigger : global::Agilent.Vsa.StandIn.HostObject
	{
		public int Channel { get; set; }
		public double Delay { get; set; }
		public double ExtLevel { get; set; }
		public double Holdoff { get; set; }
		public dynamic HoldoffStyle { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public double Level { get; set; }
		public double MagLevel { get; set; }
		public double PeriodicTrigPeriod { get; set; }
		public double PeriodicTrigSyncDelay { get; set; }
		public dynamic PeriodicTrigSyncSource { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public dynamic Slope { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public dynamic Style { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
	}
	public partial class _UserChange
	{
		public string EventName { get; set; }
	}
	public partial class _UserInput : global::Agilent.Vsa.StandIn.HostObject
	{
		public dynamic AcqStatus { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public int Blocksize { get; set; }
		public double Center { get; set; }
		public bool ContinuousCapable { get; set; }
		public bool Enabled { get; set; }
		public bool get_Overload(short a0) { return GetSetting<bool>("Overload", a0); }
		public double MaxCaptureSize { get; set; }
		public int PID { get; set; }
		public double Range { get; set; }
		public double SampleRate { get; set; }
		public void set_Overload(short a0, bool a1) { SetSetting("Overload", a1, a0); }
		public global::Agilent.Vsa.AgtVsaVector.Status Status { get { return Child(ref _Status); } set { _Status = value; } } private global::Agilent.Vsa.AgtVsaVector.Status _Status;
		public double TriggerDelay { get; set; }
		public double TriggerDelayMax { get; set; }
		public double TriggerDelayMin { get; set; }
		public bool TriggeredCapable { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.UserChange UserChange { get { return Child(ref _UserChange); } set { _UserChange = value; } } private global::Agilent.Vsa.AgtVsaVector.UserChange _UserChange;
		public bool Zoom { get; set; }
	}
	public enum AMUnitType {  }
	public partial class AnalogDemod : global::Agilent.Vsa.AgtVsaVector._AnalogDemod
	{
	}
	public partial class Application : global::Agilent.Vsa.AgtVsaVector._Application
	{
		public string Build { get; set; }
		public void Default() { }
		public bool ExitEnable { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.License License { get { return Child(ref _License); } set { _License = value; } } private global::Agilent.Vsa.AgtVsaVector.License _License;
		public global::Agilent.Vsa.AgtVsaVector.Macros Macros { get { return Child(ref _Macros); } set { _Macros = value; } } private global::Agilent.Vsa.AgtVsaVector.Macros _Macros;
		public bool MessageEnable { get; set; }
		public string Title { get; set; }
		public bool ToolsEnable { get; set; }
		public string Version { get; set; }
		public bool Visible { get; set; }
	}
	public partial class ArbSource : global::Agilent.Vsa.AgtVsaVector._ArbSource
	{
	}
	public partial class ArbSources : global::Agilent.Vsa.AgtVsaVector._ArbSources
	{
	}
	public partial class Average : global::Agilent.Vsa.AgtVsaVector._Average
	{
	}
	public partial class Calibration : global::Agilent.Vsa.StandIn.HostObject
	{
		public bool AutoCal { get; set; }
		/// <summary>
		/// Calibrate, QuickCalibrate, StartCalibrate, ExtCalibrate and StartExtCalibrate have empty
		/// bodies in this stub and ignore their arguments, so no calibration runs and no
		/// per-channel setting such as Gain, Delay or DcOffset changes; each holds only what its
		/// setter stored.
		/// </summary>
		public void Calibrate() { }
		public bool CrtnEnable { get; set; }
		public bool EqualizeFreqRelative { get; set; }
		public void ExtCalibrate(string a0, double a1, short a2) { }
		public double ExtConverterBW { get; set; }
		public double ExtConverterCF { get; set; }
		public double ExtConverterIF { get; set; }
		public double get_DcOffset(short a0) { return GetSetting<double>("DcOffset", a0); }
		public double get_Delay(short a0) { return GetSetting<double>("Delay", a0); }
		public bool get_EqualizeChanEnable(short a0) { return GetSetting<bool>("EqualizeChanEnable", a0); }
		public bool get_EqualizeChanInvert(short a0) { return GetSetting<bool>("EqualizeChanInvert", a0); }
		public bool get_ExtConstChanEnable(short a0) { return GetSetting<bool>("ExtConstChanEnable", a0); }
		public double get_Gain(short a0) { return GetSetting<double>("Gain", a0); }
		public bool get_IfExtChanEnable(short a0) { return GetSetting<bool>("IfExtChanEnable", a0); }
		public string get_IfExtChanFile(short a0) { return GetSetting<string>("IfExtChanFile", a0); }
		public bool get_RfExtChanEnable(short a0) { return GetSetting<bool>("RfExtChanEnable", a0); }
		public string get_RfExtChanFile(short a0) { return GetSetting<string>("RfExtChanFile", a0); }
		public bool MirrorFreq { get; set; }
		public void QuickCalibrate() { }
		public void set_DcOffset(short a0, double a1) { SetSetting("DcOffset", a1, a0); }
		public void set_Delay(short a0, double a1) { SetSetting("Delay", a1, a0); }
		public void set_EqualizeChanEnable(short a0, bool a1) { SetSetting("EqualizeChanEnable", a1, a0); }
		public void set_EqualizeChanInvert(short a0, bool a1) { SetSetting("EqualizeChanInvert", a1, a0); }
		public void set_ExtConstChanEnable(short a0, bool a1) { SetSetting("ExtConstChanEnable", a1, a0); }
		public void set_Gain(short a0, double a1) { SetSetting("Gain", a1, a0); }
		/// <summary>
		/// The value arrives by ref as in the type library's signature, but this stub only stores
		/// it in the setting and never writes back to the caller's variable.
		/// </summary>
		public void set_IfExtChanEnable(short a0, ref bool a1) { SetSetting("IfExtChanEnable", a1, a0); }
		public void set_IfExtChanFile(short a0, string a1) { SetSetting("IfExtChanFile", a1, a0); }
		public void set_RfExtChanEnable(short a0, ref bool a1) { SetSetting("RfExtChanEnable", a1, a0); }
		public void set_RfExtChanFile(short a0, string a1) { SetSetting("RfExtChanFile", a1, a0); }
		public void StartCalibrate() { }
		public void StartExtCalibrate(string a0, double a1, short a2) { }
		public bool UseExtConverter { get; set; }
	}
	public enum ChanModSchemeType {  }
	public enum DataToneModFormatType {  }
	public enum DcdMcsType {  }
	public partial class DigDemod : global::Agilent.Vsa.StandIn.HostObject
	{
		public double ApskRing2Ratio { get; set; }
		public double ApskRing3Ratio { get; set; }
		public double ClockAdjust { get; set; }
		public bool EqAdaptive { get; set; }
		public double EqConvergence { get; set; }
		public int EqFilterLen { get; set; }
		public void EqReset() { }
		public bool Equalize { get; set; }
		public double FilterAlpha { get; set; }
		public dynamic Format { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public bool GainImbQuadSkewPPSCoupled { get; set; }
		public string get_SyncPatternName(string a0) { return GetSetting<string>("SyncPatternName", a0); }
		public bool LowSNR { get; set; }
		public dynamic MeasFilter { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public int MeasFilterReg { get; set; }
		public bool MirrorFreq { get; set; }
		public bool Normalize { get; set; }
		public int PointsPerSymbol { get; set; }
		public bool PulseSearch { get; set; }
		public void RecallStateDefFile(string a0) { }
		public dynamic RefFilter { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public int RefFilterReg { get; set; }
		public int ResultLen { get; set; }
		public double SearchLen { get; set; }
		public dynamic SearchLenUnit { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public void SetStandard(dynamic a0) { }
		public void StateDefDefault() { }
		public string StateDefLines { get; set; }
		public double SymbolRate { get; set; }
		public int SyncOffset { get; set; }
		public string SyncPattern { get; set; }
		public bool SyncSearch { get; set; }
		public double UserRotate { get; set; }
	}
	public partial class DigDemod1xEVDO : global::Agilent.Vsa.StandIn.HostObject
	{
		public dynamic ActiveChannelDetectionMode { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public int CDLWalshCodeLength { get; set; }
		public double ChipRate { get; set; }
		public bool CompositeCombineTDM { get; set; }
		public dynamic Direction { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public dynamic FwdActiveChannel { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public dynamic FwdAnalysisChannel { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public dynamic FwdDataModType { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public bool IncludeIQOffset { get; set; }
		public bool IncludePreamble { get; set; }
		public dynamic IQBranch { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public bool IQCombined { get; set; }
		public string LongCodeMask { get; set; }
		public string LongCodeMaskQ { get; set; }
		public double MeasInterval { get; set; }
		public double MeasOffset { get; set; }
		public bool MirrorFreq { get; set; }
		public bool MultiCarrierFilter { get; set; }
		public bool Normalize { get; set; }
		public int PNOffset { get; set; }
		public bool PreambleAutoDetect { get; set; }
		public int PreambleLength { get; set; }
		public double ResultLen { get; set; }
		public dynamic RevActiveChannel { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public void SetDefault(dynamic a0) { }
		public int WalshCodeLength { get; set; }
		public int WalshCodeNumber { get; set; }
	}
	public partial class DigDemod3G : global::Agilent.Vsa.StandIn.HostObject
	{
		public int BaseCodeLength { get; set; }
		public int CDLSpreadCodeLength { get; set; }
		public double CDLSymbolRate { get; set; }
		public double ChipRate { get; set; }
		public int CodeChannel { get; set; }
		public dynamic Direction { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public double FilterAlpha { get; set; }
		public dynamic IQBranch { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public string LongCode { get; set; }
		public int MeasInterval { get; set; }
		public int MeasOffset { get; set; }
		public bool MirrorFreq { get; set; }
		public bool Normalize { get; set; }
		public int ResultLen { get; set; }
		public int ScrambleCode { get; set; }
		public int ScrambleCodeOffset { get; set; }
		public dynamic ScrambleCodeType { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public void SetDefault(dynamic a0) { }
		public int SpreadCodeLength { get; set; }
		public dynamic Standard { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public double SymbolRate { get; set; }
		public dynamic SyncType { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public int WalshCodeLength { get; set; }
		public int WalshCodeNumber { get; set; }
	}
	public partial class DigDemod3GPP : global::Agilent.Vsa.StandIn.HostObject
	{
		public enum ChanModSchemeType {  }
		public enum ChanModSchemeUpType {  }
		public enum DirectionType {  }
		public enum FreqTolRangeType {  }
		public enum IQBranchType {  }
		public enum ScrambleCode3GType {  }
		public enum Sync3GType {  }
		public enum Sync3GUplinkType {  }
		public enum TestModelType {  }
		public enum THSDPCCHLocType {  }
		public double ActiveChannelThreshold { get; set; }
		public bool ActiveChannelThresholdAuto { get; set; }
		public bool BypassRrcMeasFilter { get; set; }
		public int CDLSpreadCodeLength { get; set; }
		public double CDLSymbolRate { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.DigDemod3GPP.ChanModSchemeType ChanModScheme { get; set; }
		public bool ChanModSchemeAuto { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.DigDemod3GPP.ChanModSchemeUpType ChanModSchemeUp { get; set; }
		public bool ChanModSchemeUpAuto { get; set; }
		public bool ChannelSuppressSCH { get; set; }
		public double ChipRate { get; set; }
		public int CodeChannel { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.DigDemod3GPP.DirectionType Direction { get; set; }
		public int DpcchSlotFormat { get; set; }
		public bool DTXBurstDetect { get; set; }
		public bool EnableHSDPA { get; set; }
		public bool EnableHSPA { get; set; }
		public bool ExcludeTransient { get; set; }
		public double FilterAlpha { get; set; }
		public bool GatedActiveChanDetect { get; set; }
		public bool GatedModulationDetect { get; set; }
		public bool IncludeIQOffset { get; set; }
		public bool IncludeSCH { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.DigDemod3GPP.IQBranchType IQBranch { get; set; }
		public int MeasInterval { get; set; }
		public int MeasOffset { get; set; }
		public bool MirrorFreq { get; set; }
		public bool MultiChanEst { get; set; }
		public bool Normalize { get; set; }
		public int PICHCodeNumber { get; set; }
		public int PRACHPreSig { get; set; }
		public bool PRACHPreSigAuto { get; set; }
		public int ResultLen { get; set; }
		public int ScrambleCode { get; set; }
		public int ScrambleCodeOffset { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.DigDemod3GPP.ScrambleCode3GType ScrambleCodeType { get; set; }
		public void SetDefault(global::Agilent.Vsa.AgtVsaVector.DigDemod3GPP.DirectionType a0) { }
		public int SpreadCodeLength { get; set; }
		public int SubMeasInterval { get; set; }
		public int SubMeasOffset { get; set; }
		public double SymbolRate { get; set; }
		public int SyncCodeChan { get; set; }
		public int SyncSpreadCodeLength { get; set; }
		public int SyncStartSlot { get; set; }
		public bool SyncStartSlotAuto { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.DigDemod3GPP.Sync3GType SyncType { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.DigDemod3GPP.Sync3GUplinkType SyncTypeUplink { get; set; }
		public int TDPCH { get; set; }
		public bool TDPCHAuto { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.DigDemod3GPP.TestModelType TestModel { get; set; }
		public int THSDPCCH { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.DigDemod3GPP.THSDPCCHLocType THSDPCCHLocation { get; set; }
		public bool TriState { get; set; }
		public double TriStateThreshold { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.DigDemod3GPP.FreqTolRangeType UplinkFreqErrorTolRange { get; set; }
	}
	public partial class DigDemod802_16OFDM : global::Agilent.Vsa.StandIn.HostObject
	{
		public enum EqTrainingType {  }
		public enum ResultLengthType {  }
		public enum StandardsType {  }
		public enum SubCarrierFormatType {  }
		public enum SubCarrierModulationType {  }
		public enum SubCarrierSetType {  }
		public double BW { get; set; }
		public double BWRatio { get; set; }
		public bool BWRatioAuto { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.DigDemod802_16OFDM.EqTrainingType EqualizerTraining { get; set; }
		public double GuardInterval { get; set; }
		public int MaxResultLen { get; set; }
		public int MeasInterval { get; set; }
		public int MeasOffset { get; set; }
		public bool MirrorFreq { get; set; }
		public bool Normalize { get; set; }
		public bool PilotTrackAmpl { get; set; }
		public bool PilotTrackPhase { get; set; }
		public bool PilotTrackTiming { get; set; }
		public bool PulseSearch { get; set; }
		public int ResultLen { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.DigDemod802_16OFDM.ResultLengthType ResultLenType { get; set; }
		public double SearchLen { get; set; }
		public void SetDefault(global::Agilent.Vsa.AgtVsaVector.DigDemod802_16OFDM.StandardsType a0) { }
		public global::Agilent.Vsa.AgtVsaVector.DigDemod802_16OFDM.StandardsType Standard { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.DigDemod802_16OFDM.SubCarrierFormatType SubCarrierModFormat { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.DigDemod802_16OFDM.SubCarrierModulationType SubCarrierModType { get; set; }
		public int SubCarrierNum { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.DigDemod802_16OFDM.SubCarrierSetType SubCarrierSet { get; set; }
		public int SubChannelIndex { get; set; }
		public double SymbolTimeAdjust { get; set; }
		public bool UndoEqualization { get; set; }
	}
	public partial class DigDemod802_16OFDMA : global::Agilent.Vsa.StandIn.HostObject
	{
		public global::Agilent.Vsa.AgtVsaVector.MatrixStreamType AnalysisStreamIndex { get; set; }
		public int Antenna { get; set; }
		public bool BurstAnalysis { get; set; }
		public double BW { get; set; }
		public double BWRatio { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.DataToneModFormatType DataToneModFormat { get; set; }
		public bool DataToneModFormatAuto { get; set; }
		public bool DecodeDlMap { get; set; }
		public bool DecodeToMapfile { get; set; }
		public bool DecodeUlMap { get; set; }
		public bool DerotateModPrbs { get; set; }
		public int DlMapZoneIndex { get; set; }
		public double DownlinkRatio { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.OfdmaDownlinkZone DownlinkZone { get { return Child(ref _DownlinkZone); } set { _DownlinkZone = value; } } private global::Agilent.Vsa.AgtVsaVector.OfdmaDownlinkZone _DownlinkZone;
		public bool EnforceStandardBW { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.EqTrainingType EqualizerTraining { get; set; }
		public bool ExtendFreqLockRange { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.FftSizeType FftSize { get; set; }
		public double FrameLen { get; set; }
		public int FrameNumberIdx { get; set; }
		public int FrameOffset { get; set; }
		public int get_DcdBurstProfileDIUC(int a0) { return GetSetting<int>("DcdBurstProfileDIUC", a0); }
		public int get_UcdBurstProfileUIUC(int a0) { return GetSetting<int>("UcdBurstProfileUIUC", a0); }
		public double GuardInterval { get; set; }
		public int IDCell { get; set; }
		public bool IncludeInactivePaths { get; set; }
		public bool IncludeInactiveSubch { get; set; }
		public bool IncludeZoneOffset { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.InputChanType InputChannel { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.OfdmaMapFile MapFile { get { return Child(ref _MapFile); } set { _MapFile = value; } } private global::Agilent.Vsa.AgtVsaVector.OfdmaMapFile _MapFile;
		public string MapFileName { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.OfdmaMapFiles MapFiles { get { return Child(ref _MapFiles); } set { _MapFiles = value; } } private global::Agilent.Vsa.AgtVsaVector.OfdmaMapFiles _MapFiles;
		public int MeasInterval { get; set; }
		public int MeasOffset { get; set; }
		public bool MirrorFreq { get; set; }
		public bool MultichannelFilter { get; set; }
		public bool Normalize { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.OfdmaDefinitionType OfdmaDefinition { get; set; }
		public bool PilotTrackAmpl { get; set; }
		public bool PilotTrackPhase { get; set; }
		public bool PilotTrackTiming { get; set; }
		public int PreambleIdx { get; set; }
		public bool PreambleOverride { get; set; }
		public bool PreDemodIncludesExtra { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.PreDemodRegionType PreDemodRegion { get; set; }
		public bool PulseSearch { get; set; }
		public int ResultLen { get; set; }
		public int Segment { get; set; }
		public void set_DcdBurstProfileDIUC(int a0, global::Agilent.Vsa.AgtVsaVector.DcdMcsType a1) { SetSetting("DcdBurstProfileDIUC", a1, a0); }
		public void set_UcdBurstProfileUIUC(int a0, global::Agilent.Vsa.AgtVsaVector.UcdMcsType a1) { SetSetting("UcdBurstProfileUIUC", a1, a0); }
		public void SetDefault(global::Agilent.Vsa.AgtVsaVector.ProfileType a0) { }
		public global::Agilent.Vsa.AgtVsaVector.StandardsType Standard { get; set; }
		public int SubCarrierInterval { get; set; }
		public int SubCarrierOffset { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.SubCarrierSelectType SubCarrierSelect { get; set; }
		public int SubchGroupBitmask { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.SubframeType SubFrameType { get; set; }
		public double SymbolTimeAdjust { get; set; }
		public double SyncSearchLen { get; set; }
		public bool SyncSearchLenAuto { get; set; }
		public double SyncSearchOffset { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.OfdmaUplinkZone UplinkZone { get { return Child(ref _UplinkZone); } set { _UplinkZone = value; } } private global::Agilent.Vsa.AgtVsaVector.OfdmaUplinkZone _UplinkZone;
		public bool UseAntenna { get; set; }
		public bool UseBoostingLevels { get; set; }
		public bool UseD2DlPuscSubch { get; set; }
		public bool UseDefaultAdvSettings { get; set; }
		public bool UseEqualizerSmoothing { get; set; }
		public bool UseMatrixDecoder { get; set; }
		public bool UseMeasurementRegion { get; set; }
	}
	public partial class DigDemodCdma2000 : global::Agilent.Vsa.StandIn.HostObject
	{
		public double ActiveChannelThreshold { get; set; }
		public bool ActiveChannelThresholdAuto { get; set; }
		public int BaseCodeLength { get; set; }
		public double CDLSymbolRate { get; set; }
		public int CDLWalshCodeLength { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.ChanModSchemeType ChanModScheme { get; set; }
		public bool ChanModSchemeAuto { get; set; }
		public double ChipRate { get; set; }
		public bool DefinedCodeChannelsEnable { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.DirectionType Direction { get; set; }
		public bool Enable1xEVDV { get; set; }
		public bool GatedActiveChanDetect { get; set; }
		public bool GatedModulationDetect { get; set; }
		public bool IncludeIQOffset { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.IQBranchType IQBranch { get; set; }
		public string LongCode { get; set; }
		public int MeasInterval { get; set; }
		public int MeasOffset { get; set; }
		public bool MirrorFreq { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.ChanModSchemeType ModSchemeFPDCH0 { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.ChanModSchemeType ModSchemeFPDCH1 { get; set; }
		public bool MultiCarrierFilter { get; set; }
		public bool Normalize { get; set; }
		public int NumberFPDCH0 { get; set; }
		public int NumberFPDCH1 { get; set; }
		public int PNOffset { get; set; }
		public int ResultLen { get; set; }
		public void SetDefault(global::Agilent.Vsa.AgtVsaVector.DirectionType a0) { }
		public double SymbolRate { get; set; }
		public int WalshCodeColIndex { get; set; }
		public int WalshCodeLength { get; set; }
		public string WalshCodeMask { get; set; }
		public bool WalshCodeMaskEnable { get; set; }
		public int WalshCodeNumber { get; set; }
		public int WalshCodeQOF { get; set; }
	}
	public partial class DigDemodDSSS : global::Agilent.Vsa.StandIn.HostObject
	{
		public double ChipRate { get; set; }
		public double ClockAdjust { get; set; }
		public dynamic DataModFormat { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public dynamic DataModType { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public dynamic DescrambleMode { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public int EqFilterLen { get; set; }
		public bool Equalize { get; set; }
		public double FilterBT { get; set; }
		public int MaxResultLen { get; set; }
		public int MeasInterval { get; set; }
		public int MeasOffset { get; set; }
		public bool MirrorFreq { get; set; }
		public bool Normalize { get; set; }
		public dynamic RefFilter { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public int ResultLen { get; set; }
		public dynamic ResultLenType { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public double SearchLen { get; set; }
		public void SetDefault(dynamic a0) { }
		public bool TrackPhase { get; set; }
	}
	public partial class DigDemodLTE : global::Agilent.Vsa.StandIn.HostObject
	{
		public dynamic AnalysisStartBoundary { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public dynamic BW { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public dynamic CellID { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public dynamic CpLengthMode { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public double DLRSScaleFactor { get; set; }
		public dynamic DownlinkPilotOS { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public dynamic DownlinkPilotPRS { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public bool EnableCCPCH { get; set; }
		public bool EnableInactive { get; set; }
		public bool EnablePDCCH { get; set; }
		public bool EnablePSCH { get; set; }
		public bool EnableRS { get; set; }
		public bool EnableSSCH { get; set; }
		public dynamic EqualizerTraining { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public int get_PdcchAllocation(int a0) { return GetSetting<int>("PdcchAllocation", a0); }
		public int get_RsSubcarrierOffset(int a0) { return GetSetting<int>("RsSubcarrierOffset", a0); }
		public bool HalfSubcarrierShift { get; set; }
		public dynamic LinkType { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public int MeasIntervalSlots { get; set; }
		public int MeasIntervalSymbols { get; set; }
		public int MeasOffsetSlots { get; set; }
		public int MeasOffsetSymbols { get; set; }
		public bool MirrorFreq { get; set; }
		public bool PilotTrackAmpl { get; set; }
		public bool PilotTrackPhase { get; set; }
		public bool PilotTrackTiming { get; set; }
		public double PSCHScaleFactor { get; set; }
		public bool RbAutoDetect { get; set; }
		public int ResultLen { get; set; }
		public void set_PdcchAllocation(int a0, int a1) { SetSetting("PdcchAllocation", a1, a0); }
		public void set_RsSubcarrierOffset(int a0, int a1) { SetSetting("RsSubcarrierOffset", a1, a0); }
		public void SetDefault(dynamic a0) { }
		public double SymbolTimeAdjust { get; set; }
		public dynamic SyncType { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public double TimeScaleFactor { get; set; }
		public dynamic TxAntenna { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public bool ULCenterIndexShift { get; set; }
		public double ULDMRSScaleFactor { get; set; }
		public int ZadoffChuIndex { get; set; }
	}
	public partial class DigDemodMBOFDM : global::Agilent.Vsa.StandIn.HostObject
	{
		public bool AutoCPEFilterLength { get; set; }
		public bool BandCenteredFFIAnalysis { get; set; }
		public dynamic DataRate { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public bool DataRateAuto { get; set; }
		public dynamic FreqHopAnalysis { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public bool FreqHopEnable { get; set; }
		public int MaxResultLen { get; set; }
		public int MeasInterval { get; set; }
		public int MeasOffset { get; set; }
		public bool MirrorFreq { get; set; }
		public bool Normalize { get; set; }
		public double PacketAvgRbw { get; set; }
		public int PayloadOctets { get; set; }
		public int PhaseTrackAvgLen { get; set; }
		public double PostPacketTime { get; set; }
		public double PostSymbolTime { get; set; }
		public dynamic PreambleType { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public double PrePacketTime { get; set; }
		public double PreSymbolTime { get; set; }
		public bool PSDUDecoderEnabled { get; set; }
		public int PSDUDecoderLevel { get; set; }
		public bool PulseSearch { get; set; }
		public int ResultLen { get; set; }
		public dynamic ResultLenType { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public bool ScaleHopFreqOffset { get; set; }
		public double SearchLen { get; set; }
		public void SetDefault(dynamic a0) { }
		public void SetDefaultBandGroup(int a0) { }
		public void SetDefaultChannel(int a0) { }
		public bool ShowFilteredCPE { get; set; }
		public int SubCarrierNum { get; set; }
		public dynamic SubCarrierSet { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public double SymbolTimingAdjust { get; set; }
		public dynamic TimeFreqCode { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public bool TimeFreqCodeAuto { get; set; }
		public double TimeScaleFactor { get; set; }
		public bool ToneNullingEnabled { get; set; }
		public double ToneNullingThreshold { get; set; }
		public bool TrackTimeScaleFactor { get; set; }
	}
	public partial class DigDemodOFDM : global::Agilent.Vsa.StandIn.HostObject
	{
		public dynamic EqualizerTraining { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public double GuardInterval { get; set; }
		public int MaxResultLen { get; set; }
		public int MeasInterval { get; set; }
		public int MeasOffset { get; set; }
		public bool MirrorFreq { get; set; }
		public bool Normalize { get; set; }
		public bool PilotTrackAmpl { get; set; }
		public bool PilotTrackPhase { get; set; }
		public bool PilotTrackTiming { get; set; }
		public int ResultLen { get; set; }
		public dynamic ResultLenType { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public double SearchLen { get; set; }
		public void SetDefault(dynamic a0) { }
		public dynamic Standard { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public dynamic SubCarrierModFormat { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public dynamic SubCarrierModType { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public int SubCarrierNum { get; set; }
		public dynamic SubCarrierSet { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public double SubCarrierSpacing { get; set; }
		public double SymbolTimeAdjust { get; set; }
		public dynamic SyncType { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
	}
	public partial class DigDemodOFDM11n : global::Agilent.Vsa.StandIn.HostObject
	{
		public dynamic EqualizerTraining { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public dynamic FftSize { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public double GuardInterval { get; set; }
		public dynamic GuardIntervalType { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public dynamic InputChannel { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public int MaxResultLen { get; set; }
		public int MeasInterval { get; set; }
		public int MeasOffset { get; set; }
		public bool MirrorFreq { get; set; }
		public bool Normalize { get; set; }
		public bool PilotTrackAmpl { get; set; }
		public bool PilotTrackPhase { get; set; }
		public bool PilotTrackTiming { get; set; }
		public dynamic PilotTrackType { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public int ResultLen { get; set; }
		public dynamic ResultLenType { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public double SearchLen { get; set; }
		public void SetDefault(dynamic a0) { }
		public dynamic Standard { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public int Streams { get; set; }
		public dynamic StreamsType { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public dynamic SubCarrierModFormat { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public dynamic SubCarrierModType { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public int SubCarrierNum { get; set; }
		public dynamic SubCarrierSet { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public double SubCarrierSpacing { get; set; }
		public double SymbolTimeAdjust { get; set; }
	}
	public partial class DigDemodRFID : global::Agilent.Vsa.StandIn.HostObject
	{
		public double AcqLength { get; set; }
		public double ASKPulseLowerThreshold { get; set; }
		public double ASKPulseUpperThreshold { get; set; }
		public bool AutoBitRate { get; set; }
		public bool AutoDirection { get; set; }
		public int BurstIndex { get; set; }
		public bool BurstSearch { get; set; }
		public double CWLowerThreshold { get; set; }
		public double CWSettlingThreshold { get; set; }
		public double CWUpperThreshold { get; set; }
		public dynamic Direction { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public double FilterAlpha { get; set; }
		public double FwdBitRate { get; set; }
		public dynamic FwdFormat { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public dynamic FwdLineCoding { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public bool FwdLineCodingInvert { get; set; }
		public double FwdTari { get; set; }
		public dynamic MeasFilter { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public dynamic MeasMode { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public bool MirrorFreq { get; set; }
		public bool Normalize { get; set; }
		public bool PassiveReturnLink { get; set; }
		public int PointsPerSymbol { get; set; }
		public dynamic RefFilter { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public double ResultLen { get; set; }
		public double ResultOffset { get; set; }
		public double RetBitRate { get; set; }
		public dynamic RetFormat { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public dynamic RetLineCoding { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public bool RetLineCodingInvert { get; set; }
		public void SetDefault(dynamic a0) { }
		/// <summary>
		/// SetDefaultEx keeps the bit rate and passive-return flag it is given but ignores the
		/// preset in a0, so every other setting of this object stays as it was; SetDefault, by
		/// contrast, changes nothing at all.
		/// </summary>
		public void SetDefaultEx(dynamic a0, double a1, bool a2) { RetBitRate = a1; PassiveReturnLink = a2; }
		public double SymbolTimingAdjust { get; set; }
		public double SyncOffset { get; set; }
		public bool SyncSearch { get; set; }
		public string SyncSearchBitPattern { get; set; }
		public double SyncSearchLength { get; set; }
		public double SyncSearchOffset { get; set; }
		public dynamic SyncSearchStdPattern { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public dynamic SyncSearchType { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
	}
	public partial class DigDemodSAM : global::Agilent.Vsa.StandIn.HostObject
	{
		public int AnalysisSlot { get; set; }
		public dynamic AnalysisSubChan { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public dynamic ChannelBandwidth { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public bool ExtendFreqLockRange { get; set; }
		public double FilterAlpha { get; set; }
		public bool IncludeDroop { get; set; }
		public bool IncludeHeaderSyms { get; set; }
		public bool IncludeSyncPilotSyms { get; set; }
		public bool MirrorFreq { get; set; }
		public dynamic ModulationType { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public bool Normalize { get; set; }
		public bool PilotTrack { get; set; }
		public int ResultLen { get; set; }
		public double SearchLen { get; set; }
		public void SetDefault(dynamic a0) { }
		public dynamic SlotFormat { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public int SyncPilotCodeSet { get; set; }
		public double TimeScaleFactor { get; set; }
	}
	public partial class DigDemodTDSCDMA : global::Agilent.Vsa.StandIn.HostObject
	{
		public double ActiveChannelThreshold { get; set; }
		public bool ActiveChannelThresholdAuto { get; set; }
		public double ActiveSlotThreshold { get; set; }
		public int[] AnalysisSubframes { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.dmdTDSCDMAAnalysisTimeSlots AnalysisTimeslots { get; set; }
		public int BasicMidambleCode { get; set; }
		public bool BasicMidambleCodeGroup { get; set; }
		public int CDLSpreadCodeLength { get; set; }
		public double ChipRate { get; set; }
		public int CodeChannel { get; set; }
		public int DownlinkPilotCode { get; set; }
		public bool EnableHSDPA { get; set; }
		public double FilterAlpha { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.dmdTDSCDMAForceCodeGroupType ForceCodeGroup { get; set; }
		public int get_K(int a0) { return GetSetting<int>("K", a0); }
		public global::Agilent.Vsa.AgtVsaVector.dmdTDSCDMAChanModulationType get_ModulationType(global::Agilent.Vsa.AgtVsaVector.dmdTDSCDMASpreadFactorType a0, int a1) { return GetSetting<global::Agilent.Vsa.AgtVsaVector.dmdTDSCDMAChanModulationType>("ModulationType", a0, a1); }
		public bool IncludeIQOffset { get; set; }
		public bool MidAmbleAutoDetect { get; set; }
		public bool MirrorFreq { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.dmdTDSCDMAModulationDetectType ModulationDetect { get; set; }
		public bool Normalize { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.dmdTDSCDMANormType NormalizeType { get; set; }
		public int ResultLen { get; set; }
		public int ScrambleCode { get; set; }
		public bool ScrambleCodeGroup { get; set; }
		public void set_K(int a0, int a1) { SetSetting("K", a1, a0); }
		public void set_ModulationType(global::Agilent.Vsa.AgtVsaVector.dmdTDSCDMASpreadFactorType a0, int a1, global::Agilent.Vsa.AgtVsaVector.dmdTDSCDMAChanModulationType a2) { SetSetting("ModulationType", a2, a0, a1); }
		public void SetDefault() { }
		public bool ShowRawQPSKSymols { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.dmdTDSCDMASlotFreqRefType SlotFrequencyReference { get; set; }
		public int SpreadCodeLength { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.dmdTDSCDMAStartBoundaryType StartBoundary { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.dmdTDSCDMASubframeSyncType SubframeSync { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.dmdTDSCDMATimeReferenceType TimeReference { get; set; }
		public int UplinkPilotCode { get; set; }
		public bool UplinkPilotCodeGroup { get; set; }
		public int UplinkSwitchPoint { get; set; }
	}
	public partial class DigDemodTEDS : global::Agilent.Vsa.StandIn.HostObject
	{
		public double AcpAlpha { get; set; }
		public double AcpBandwidth { get; set; }
		public double AcpOffset { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.dmdTEDSSubChannelType AnalysisSubChan { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.dmdTEDSChannelBandwidthType ChannelBandwidth { get; set; }
		public bool ChannelBandwidthAuto { get; set; }
		public bool ExtendFreqLockRange { get; set; }
		public double FilterAlpha { get; set; }
		public bool IncludeDroop { get; set; }
		public bool IncludeHeaderSyms { get; set; }
		public bool IncludeSyncPilotSyms { get; set; }
		public bool MirrorFreq { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.dmdTEDSModFormatType ModulationType { get; set; }
		public bool Normalize { get; set; }
		public bool PilotTrack { get; set; }
		public double PvtOffPost { get; set; }
		public double PvtOffPre { get; set; }
		public double SearchLen { get; set; }
		public void SetDefault(global::Agilent.Vsa.AgtVsaVector.dmdTEDSPresetType a0) { }
		public global::Agilent.Vsa.AgtVsaVector.dmdTEDSSlotFormatType SlotFormat { get; set; }
		public double TimeScaleFactor { get; set; }
	}
	public enum DirectionType {  }
	public partial class Display : global::Agilent.Vsa.AgtVsaVector._Display
	{
		public int ColorCount { get; set; }
		public void Default() { }
		public void DefaultMapUserColor() { }
		public int MapUserColorMaxCount { get; set; }
		public bool MenuVisible { get; set; }
		public void RecallFile(string a0) { }
		public void SaveFile(string a0) { }
		public bool StatusVisible { get; set; }
	}
	public enum DisplayColorType {  }
	public enum DisplayDataType {  }
	public enum DisplayFontType {  }
	public enum dmdTDSCDMAAnalysisTimeSlots {  }
	public enum dmdTDSCDMAChanModulationType {  }
	public enum dmdTDSCDMAForceCodeGroupType {  }
	public enum dmdTDSCDMAModulationDetectType {  }
	public enum dmdTDSCDMANormType {  }
	public enum dmdTDSCDMASlotFreqRefType {  }
	public enum dmdTDSCDMASpreadFactorType {  }
	public enum dmdTDSCDMAStartBoundaryType {  }
	public enum dmdTDSCDMASubframeSyncType {  }
	public enum dmdTDSCDMATimeReferenceType {  }
	public enum dmdTEDSChannelBandwidthType {  }
	public enum dmdTEDSModFormatType {  }
	public enum dmdTEDSPresetType {  }
	public enum dmdTEDSSlotFormatType {  }
	public enum dmdTEDSSubChannelType {  }
	public enum EqTrainingType {  }
	public enum FftSizeType {  }
	public partial class Frequency
	{
		public bool AutoFreqPoints { get; set; }
		public short Band { get; set; }
		public void DefaultSpan() { }
		public void FromSpecAnalyzer() { }
		public global::Agilent.Vsa.AgtVsaVector.measFreqWindowType GateWindow { get; set; }
		public bool GateWindowIsMain { get; set; }
		public bool MirrorFreq { get; set; }
		public int Points { get; set; }
		public void RecordingCenterSpan() { }
		public double ResBW { get; set; }
		public bool ResBWArbitrary { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.measResBWCoupleType ResBWCouple { get; set; }
		public bool SignalTrack { get; set; }
		public short SignalTrackChannel { get; set; }
		public double Step { get; set; }
		public bool StepAuto { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.measFreqWindowType Window { get; set; }
		public bool Zoom { get; set; }
	}
	public partial class Hardware
	{
		public bool get_EnableRefLock(global::Agilent.Vsa.AgtVsaVector.HardwareModuleType a0, short a1) { return GetSetting<bool>("EnableRefLock", a0, a1); }
		public double get_ExtRefFreq(global::Agilent.Vsa.AgtVsaVector.HardwareModuleType a0, short a1) { return GetSetting<double>("ExtRefFreq", a0, a1); }
		public bool get_ExtRefMaster(global::Agilent.Vsa.AgtVsaVector.HardwareModuleType a0, short a1) { return GetSetting<bool>("ExtRefMaster", a0, a1); }
		public void set_EnableRefLock(global::Agilent.Vsa.AgtVsaVector.HardwareModuleType a0, short a1, ref bool a2) { SetSetting("EnableRefLock", a2, a0, a1); }
		public void set_ExtRefFreq(global::Agilent.Vsa.AgtVsaVector.HardwareModuleType a0, short a1, ref double a2) { SetSetting("ExtRefFreq", a2, a0, a1); }
		public void set_ExtRefMaster(global::Agilent.Vsa.AgtVsaVector.HardwareModuleType a0, short a1, ref bool a2) { SetSetting("ExtRefMaster", a2, a0, a1); }
		public bool Simulate { get; set; }
	}
	public enum HardwareModuleType {  }
	public partial class InpChannel
	{
		public dynamic Couple { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public global::Agilent.Vsa.AgtVsaVector.InpDigChannel Digital { get { return Child(ref _Digital); } set { _Digital = value; } } private global::Agilent.Vsa.AgtVsaVector.InpDigChannel _Digital;
		public double MixerLevel { get; set; }
		public double Range { get; set; }
		public double RefImpedance { get; set; }
		public bool RefImpedanceIsConnector { get; set; }
	}
	public partial class InpChannels
	{
	}
	public partial class InpDigChannel : global::Agilent.Vsa.StandIn.HostObject
	{
		public double Center { get; set; }
		public string DataModule { get; set; }
		public object DataModuleNames { get; set; }
		public dynamic DataPart { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public dynamic DataSign { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public bool Enabled { get; set; }
		public double get_DataScale(short a0) { return GetSetting<double>("DataScale", a0); }
		public double SampleRate { get; set; }
		public void set_DataScale(short a0, double a1) { SetSetting("DataScale", a1, a0); }
	}
	public enum InputChanType {  }
	public partial class Inputs : global::Agilent.Vsa.AgtVsaVector._Inputs
	{
		public bool CoupleIQChannels { get; set; }
		public dynamic DataFrom { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public void FromSpecAnalyzer() { }
		public global::Agilent.Vsa.AgtVsaVector.InpChannels InpChannels { get { return Child(ref _InpChannels); } set { _InpChannels = value; } } private global::Agilent.Vsa.AgtVsaVector.InpChannels _InpChannels;
	}
	public enum IQBranchType {  }
	public partial class License
	{
		public int Level { get; set; }
		public string LevelName { get; set; }
		public int OptionCount { get; set; }
	}
	public partial class LimitLine : global::Agilent.Vsa.StandIn.HostObject
	{
		public dynamic Display { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public bool Enable { get; set; }
		public dynamic LineDraw { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public string Name { get; set; }
		public dynamic TraceFail { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public dynamic XDomain { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public dynamic XReference { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public string XUnitName { get; set; }
		public dynamic YFormat { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public double YMargin { get; set; }
		public string YMarginUnitName { get; set; }
		public dynamic YReference { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public string YReferenceTrace { get; set; }
		public double YReferenceUser { get; set; }
		public dynamic YSide { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public dynamic YUnit { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public string YUnitName { get; set; }
		public string YUnitNameAbsolute { get; set; }
	}
	public partial class LimitTest : global::Agilent.Vsa.StandIn.HostObject
	{
		public bool IsShared { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.LimitLines LimitLines { get { return Child(ref _LimitLines); } set { _LimitLines = value; } } private global::Agilent.Vsa.AgtVsaVector.LimitLines _LimitLines;
		public string Name { get; set; }
		public void Save() { }
	}
	public partial class LteBurst : global::Agilent.Vsa.StandIn.HostObject
	{
		public bool Active { get; set; }
		public int get_RBEnd(int a0) { return GetSetting<int>("RBEnd", a0); }
		public int get_RBStart(int a0) { return GetSetting<int>("RBStart", a0); }
		public int get_SlotEnd(int a0) { return GetSetting<int>("SlotEnd", a0); }
		public int get_SlotStart(int a0) { return GetSetting<int>("SlotStart", a0); }
		public int Index { get; set; }
		public dynamic ModType { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public string Name { get; set; }
		public void set_RBEnd(int a0, int a1) { SetSetting("RBEnd", a1, a0); }
		public void set_RBStart(int a0, int a1) { SetSetting("RBStart", a1, a0); }
		public void set_SlotEnd(int a0, int a1) { SetSetting("SlotEnd", a1, a0); }
		public void set_SlotStart(int a0, int a1) { SetSetting("SlotStart", a1, a0); }
	}
	public partial class Macro : global::Agilent.Vsa.StandIn.HostObject
	{
		public string Code { get; set; }
		public bool IsShared { get; set; }
		public string Name { get; set; }
		public global::Agilent.Vsa.AgtVsaVector.Picture Picture { get { return Child(ref _Picture); } set { _Picture = value; } } private global::Agilent.Vsa.AgtVsaVector.Picture _Picture;
		/// <summary>
		/// Run never executes Code in this stub, so a macro has no effect on any setting.
		/// </summary>
		public void Run() { }
		public void Save() { }
	}
	public partial class Macros
	{
		public void Reset() { }
	}
	public partial class Marker : global::Agilent.Vsa.AgtVsaVector._Marker
	{
	}
	public partial class MathFunc : global::Agilent.Vsa.AgtVsaVector._MathFunc
	{
	}
	public partial class MathFuncs : global::Agilent.Vsa.AgtVsaVector._MathFuncs
	{
	}
	public enum MatrixStreamType {  }
	public enum measFreqWindowType {  }
	public enum measResBWCoupleType {  }
	public partial class Measurement : global::Agilent.Vsa.AgtVsaVector._Measurement
	{
		public global::Agilent.Vsa.AgtVsaVector.Calibration Calibration { get { return Child(ref _Calibration); } set { _Calibration = value; } } private global::Agilent.Vsa.AgtVsaVector.Calibration _Calibration;
		public global::Agilent.Vsa.AgtVsaVector.DataRegs DataRegs { get { return Child(ref _DataRegs); } set { _DataRegs = value; } } private global::Agilent.Vsa.AgtVsaVector.DataRegs _DataRegs;
		public global::Agilent.Vsa.AgtVsaVector.DigDemod DigDemod { get { return Child(ref _DigDemod); } set { _DigDemod = value; } } private global::Agilent.Vsa.AgtVsaVector.DigDemod _DigDemod;
		public global::Agilent.Vsa.AgtVsaVector.DigDemod1xEVDO DigDemod1xEVDO { get { return Child(ref _DigDemod1xEVDO); } set { _DigDemod1xEVDO = value; } } private global::Agilent.Vsa.AgtVsaVector.DigDemod1xEVDO _DigDemod1xEVDO;
		public global::Agilent.Vsa.AgtVsaVector.DigDemod3G DigDemod3G { get { return Child(ref _DigDemod3G); } set { _DigDemod3G = value; } } private global::Agilent.Vsa.AgtVsaVector.DigDemod3G _DigDemod3G;
		public global::Agilent.Vsa.AgtVsaVector.DigDemod3GPP DigDemod3GPP { get { return Child(ref _DigDemod3GPP); } set { _DigDemod3GPP = value; } } private global::Agilent.Vsa.AgtVsaVector.DigDemod3GPP _DigDemod3GPP;
		public global::Agilent.Vsa.AgtVsaVector.DigDemod802_16OFDM DigDemod802_16OFDM { get { return Child(ref _DigDemod802_16OFDM); } set { _DigDemod802_16OFDM = value; } } private global::Agilent.Vsa.AgtVsaVector.DigDemod802_16OFDM _DigDemod802_16OFDM;
		public global::Agilent.Vsa.AgtVsaVector.DigDemod802_16OFDMA DigDemod802_16OFDMA { get { return Child(ref _DigDemod802_16OFDMA); } set { _DigDemod802_16OFDMA = value; } } private global::Agilent.Vsa.AgtVsaVector.DigDemod802_16OFDMA _DigDemod802_16OFDMA;
		public global::Agilent.Vsa.AgtVsaVector.DigDemodCdma2000 DigDemodCdma2000 { get { return Child(ref _DigDemodCdma2000); } set { _DigDemodCdma2000 = value; } } private global::Agilent.Vsa.AgtVsaVector.DigDemodCdma2000 _DigDemodCdma2000;
		public global::Agilent.Vsa.AgtVsaVector.DigDemodDSSS DigDemodDSSS { get { return Child(ref _DigDemodDSSS); } set { _DigDemodDSSS = value; } } private global::Agilent.Vsa.AgtVsaVector.DigDemodDSSS _DigDemodDSSS;
		public global::Agilent.Vsa.AgtVsaVector.DigDemodLTE DigDemodLTE { get { return Child(ref _DigDemodLTE); } set { _DigDemodLTE = value; } } private global::Agilent.Vsa.AgtVsaVector.DigDemodLTE _DigDemodLTE;
		public global::Agilent.Vsa.AgtVsaVector.DigDemodMBOFDM DigDemodMBOFDM { get { return Child(ref _DigDemodMBOFDM); } set { _DigDemodMBOFDM = value; } } private global::Agilent.Vsa.AgtVsaVector.DigDemodMBOFDM _DigDemodMBOFDM;
		public global::Agilent.Vsa.AgtVsaVector.DigDemodOFDM DigDemodOFDM { get { return Child(ref _DigDemodOFDM); } set { _DigDemodOFDM = value; } } private global::Agilent.Vsa.AgtVsaVector.DigDemodOFDM _DigDemodOFDM;
		public global::Agilent.Vsa.AgtVsaVector.DigDemodOFDM11n DigDemodOFDM11n { get { return Child(ref _DigDemodOFDM11n); } set { _DigDemodOFDM11n = value; } } private global::Agilent.Vsa.AgtVsaVector.DigDemodOFDM11n _DigDemodOFDM11n;
		public global::Agilent.Vsa.AgtVsaVector.DigDemodRFID DigDemodRFID { get { return Child(ref _DigDemodRFID); } set { _DigDemodRFID = value; } } private global::Agilent.Vsa.AgtVsaVector.DigDemodRFID _DigDemodRFID;
		public global::Agilent.Vsa.AgtVsaVector.DigDemodSAM DigDemodSAM { get { return Child(ref _DigDemodSAM); } set { _DigDemodSAM = value; } } private global::Agilent.Vsa.AgtVsaVector.DigDemodSAM _DigDemodSAM;
		public global::Agilent.Vsa.AgtVsaVector.DigDemodTDSCDMA DigDemodTDSCDMA { get { return Child(ref _DigDemodTDSCDMA); } set { _DigDemodTDSCDMA = value; } } private global::Agilent.Vsa.AgtVsaVector.DigDemodTDSCDMA _DigDemodTDSCDMA;
		public global::Agilent.Vsa.AgtVsaVector.DigDemodTEDS DigDemodTEDS { get { return Child(ref _DigDemodTEDS); } set { _DigDemodTEDS = value; } } private global::Agilent.Vsa.AgtVsaVector.DigDemodTEDS _DigDemodTEDS;
		public global::Agilent.Vsa.AgtVsaVector.Frequency Frequency { get { return Child(ref _Frequency); } set { _Frequency = value; } } private global::Agilent.Vsa.AgtVsaVector.Frequency _Frequency;
		public global::Agilent.Vsa.AgtVsaVector.Hardware Hardware { get { return Child(ref _Hardware); } set { _Hardware = value; } } private global::Agilent.Vsa.AgtVsaVector.Hardware _Hardware;
	}
	public enum MkrBandPowerCalcType {  }
	public enum MkrMoveToType {  }
	public enum MkrPolarType {  }
	public enum MsmtDemodConfigType {  }
	public enum OfdmaBurstAllocType {  }
	public enum OfdmaDefinitionType {  }
	public partial class OfdmaDownlinkBurst : global::Agilent.Vsa.AgtVsaVector._OfdmaDownlinkBurst
	{
	}
	public partial class OfdmaDownlinkBursts : global::Agilent.Vsa.AgtVsaVector._OfdmaDownlinkBursts
	{
	}
	public enum OfdmaDownlinkBurstType {  }
	public partial class OfdmaDownlinkSubframe : global::Agilent.Vsa.AgtVsaVector._OfdmaDownlinkSubframe
	{
	}
	public partial class OfdmaDownlinkZone : global::Agilent.Vsa.AgtVsaVector._OfdmaDownlinkZone
	{
		public bool Active { get; set; }
		public dynamic AMCType { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public bool DedicatedPilots { get; set; }
		public bool IDCellCoupled { get; set; }
		public int Index { get; set; }
		public int Length { get; set; }
		public bool Locked { get; set; }
		public dynamic MatrixType { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public string Name { get; set; }
		public int Offset { get; set; }
		public int PermBase { get; set; }
		public int PrbsID { get; set; }
		public dynamic StcType { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public bool UseAllSubchan { get; set; }
		public dynamic WrapType { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public dynamic ZoneType { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
	}
	public partial class OfdmaDownlinkZones : global::Agilent.Vsa.AgtVsaVector._OfdmaDownlinkZones
	{
	}
	public partial class OfdmaFrame : global::Agilent.Vsa.AgtVsaVector._OfdmaFrame
	{
		public short Index { get; set; }
	}
	public partial class OfdmaFrames : global::Agilent.Vsa.AgtVsaVector._OfdmaFrames
	{
	}
	public partial class OfdmaMapFile : global::Agilent.Vsa.AgtVsaVector._OfdmaMapFile
	{
		public bool IsShared { get; set; }
		public string Name { get; set; }
		public void Save() { }
	}
	public partial class OfdmaMapFiles : global::Agilent.Vsa.AgtVsaVector._OfdmaMapFiles
	{
	}
	public partial class OfdmaUplinkBurst
	{
		public bool Active { get; set; }
		public dynamic AllocType { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public int BoostingLevel { get; set; }
		public dynamic BurstType { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public int Count { get; set; }
		public int Index { get; set; }
		public dynamic ModType { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public string Name { get; set; }
		public dynamic PilotPattern { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public dynamic StcMode { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
	}
	public partial class OfdmaUplinkBursts : global::Agilent.Vsa.AgtVsaVector._OfdmaUplinkBursts
	{
	}
	public partial class OfdmaUplinkSubframe : global::Agilent.Vsa.AgtVsaVector._OfdmaUplinkSubframe
	{
		public string Name { get; set; }
	}
	public partial class OfdmaUplinkZone : global::Agilent.Vsa.AgtVsaVector._OfdmaUplinkZone
	{
		public bool Active { get; set; }
		public dynamic AMCType { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public int Gap { get; set; }
		public int Index { get; set; }
		public int Length { get; set; }
		public bool Locked { get; set; }
		public string Name { get; set; }
		public int Offset { get; set; }
		public int PermBase { get; set; }
		public bool UseSubchannelRotation { get; set; }
		public dynamic WrapType { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
		public dynamic ZoneType { get; set; } = global::Agilent.Vsa.StandIn.Unset.Value;
	}
	public partial class OfdmaUplinkZones : global::Agilent.Vsa.AgtVsaVector._OfdmaUplinkZones
	{
	}
	public partial class Picture
	{
	}
	public partial class Plugins : global::Agilent.Vsa.AgtVsaVector._Plugins
	{
	}
	public enum PreDemodRegionType {  }
	public enum ProfileType {  }
	public partial class Recording : global::Agilent.Vsa.AgtVsaVector._Recording
	{
	}
	public partial class Source : global::Agilent.Vsa.AgtVsaVector._Source
	{
	}
	public partial class Spectrogram : global::Agilent.Vsa.AgtVsaVector._Spectrogram
	{
	}
	public enum StandardsType {  }
	public partial class Status : global::Agilent.Vsa.AgtVsaVector._Status
	{
	}
	public enum SubCarrierSelectType {  }
	public enum SubframeType {  }
	public partial class Time : global::Agilent.Vsa.AgtVsaVector._Time
	{
	}
	public partial class Trace : global::Agilent.Vsa.AgtVsaVector._Trace
	{
		public global::Agilent.Vsa.AgtVsaVector.Marker Marker { get { return Child(ref _Marker); } set { _Marker = value; } } private global::Agilent.Vsa.AgtVsaVector.Marker _Marker;
	}
	public partial class Traces : global::Agilent.Vsa.AgtVsaVector._Traces
	{
	}
	public partial class Trigger : global::Agilent.Vsa.AgtVsaVector._Trigger
	{
	}
	public enum UcdMcsType {  }
	public partial class UserChange : global::Agilent.Vsa.AgtVsaVector._UserChange
	{
	}
	public partial class UserInput : global::Agilent.Vsa.AgtVsaVector._UserInput
	{
	}
	public enum VsaCodeOrder {  }
	public enum VsaColorMap {  }
	public enum VsaDemodulationInfo {  }
	public enum VsaFrequencyUnits {  }
	public enum VsaOFDMDemodulationInfo {  }
	public enum VsaSourceStyle {  }
	public enum VsaStateShape {  }
	public enum VsaSymbolShape {  }
	public enum VsaTableFormat {  }
	/// <summary>
	/// As with the other empty enums in this file, no named values exist here, unlike the type
	/// library's enum, so callers can pass only cast numbers; _Recording.SetRecLen stores such a
	/// unit as its int value.
	/// </summary>
	public enum VsaTimeUnits {  }
	public enum VsaTraceFormat {  }
	public enum VsaWCDMAChanDemodInfo {  }
	public enum VsaWCDMACompDemodInfo {  }
	public enum VsaYUnitFormat {  }
}
