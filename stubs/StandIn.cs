// Stand-in support shared by the stand-ins for the analyzer's vector and scalar host programs
// (see README): every host object keeps the settings last written to it, its indexed settings
// and the child objects it hands out.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Agilent.Vsa.StandIn
{
	public class HostObject
	{
		/// <summary>The object that handed this one out; null for an application.</summary>
		public HostObject HostParent;
		private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

		private static string SettingKey(string name, object[] index)
		{
			return name + "(" + string.Join(",", index) + ")";
		}

		/// <summary>An indexed setting, as last written with Set; the type's default before that.</summary>
		protected T GetSetting<T>(string name, params object[] index)
		{
			object value;
			return _values.TryGetValue(SettingKey(name, index), out value) ? (T)value : default(T);
		}

		protected void SetSetting(string name, object value, params object[] index)
		{
			_values[SettingKey(name, index)] = value;
		}

		protected T Child<T>(ref T field) where T : HostObject, new()
		{
			if (field == null) { field = new T(); field.HostParent = this; }
			return field;
		}

		/// <summary>The child object at an index, made on first use and kept.</summary>
		protected T Child<T>(string name, params object[] index) where T : HostObject, new()
		{
			T child = GetSetting<T>(name, index);
			if (child == null) { child = new T(); child.HostParent = this; SetSetting(name, child, index); }
			return child;
		}

		/// <summary>The nearest object of type T above this one (or this one).</summary>
		public T Up<T>() where T : HostObject
		{
			HostObject o = this;
			while (o != null && !(o is T)) o = o.HostParent;
			return (T)o;
		}
	}

	/// <summary>
	/// The value of a host setting that holds any type (a VARIANT) before it is first set: it
	/// converts to the zero value of whatever type the caller reads it as.
	/// </summary>
	public sealed class Unset : System.Dynamic.DynamicObject
	{
		public static readonly object Value = new Unset();

		public override bool TryConvert(System.Dynamic.ConvertBinder binder, out object result)
		{
			result = binder.Type.IsValueType ? Activator.CreateInstance(binder.Type) : null;
			return true;
		}
	}

	/// <summary>
	/// A set of bits the host hands out as a VARIANT: it converts to whatever enum or number type
	/// the caller reads it as.
	/// </summary>
	public sealed class Bits : System.Dynamic.DynamicObject
	{
		private readonly int _value;

		public Bits(int value) { _value = value; }

		public override bool TryConvert(System.Dynamic.ConvertBinder binder, out object result)
		{
			result = binder.Type.IsEnum ? Enum.ToObject(binder.Type, _value) : Convert.ChangeType(_value, binder.Type);
			return true;
		}
	}

	/// <summary>
	/// A host collection: items in creation order, at 1-based positions; each new item is named
	/// from the prefix and a running number, and each item's Index follows its position.
	/// </summary>
	public class HostCollection<T> : HostObject where T : HostObject, new()
	{
		private readonly List<T> _items = new List<T>();
		private readonly string _prefix;
		private readonly Action<T, string> _setName;
		private readonly Action<T, int> _setIndex;
		private int _made;

		protected HostCollection(string prefix, Action<T, string> setName, Action<T, int> setIndex)
		{
			_prefix = prefix; _setName = setName; _setIndex = setIndex;
		}

		public int Count { get { return _items.Count; } }

		public System.Collections.IEnumerator GetEnumerator() { return new List<T>(_items).GetEnumerator(); }

		protected T Add()
		{
			T item = new T();
			item.HostParent = this;
			_items.Add(item);
			if (_setName != null) _setName(item, _prefix + (++_made));
			Renumber();
			return item;
		}

		public void Remove(short index) { _items.RemoveAt(index - 1); Renumber(); }

		public void Remove(T item) { _items.Remove(item); Renumber(); }

		public void RemoveAll() { _items.Clear(); }

		/// <summary>Moves the item at position from to position to (both from 1).</summary>
		protected void Move(int from, int to)
		{
			T item = _items[from - 1];
			_items.RemoveAt(from - 1);
			_items.Insert(to - 1, item);
			Renumber();
		}

		private void Renumber()
		{
			if (_setIndex != null) for (int i = 0; i < _items.Count; i++) _setIndex(_items[i], i + 1);
		}
	}

	/// <summary>The plugins installed in the host; none until Install adds one.</summary>
	public class HostPlugins : HostCollection<Agilent.Vsa.DataLib.Interop.IVsaPlugin>
	{
		public HostPlugins() : base("Plugin", (p, n) => p.Name = n, null) { }

		public void Install(string name) { Add().Name = name; }

		public object Names
		{
			get
			{
				List<string> names = new List<string>();
				foreach (Agilent.Vsa.DataLib.Interop.IVsaPlugin p in this) names.Add(p.Name);
				return names.ToArray();
			}
		}
	}

	/// <summary>The measurement's frequency: center and span are kept; start and stop follow from them.</summary>
	public class HostFrequency : HostObject
	{
		public double Center { get; set; }
		public double Span { get; set; }

		/// <summary>The measurement has one band: the whole span.</summary>
		public short BandCount { get { return 1; } }

		public double get_BandStart(short band) { return band == 1 ? StartFreq : BandOutOfRange(); }

		public double get_BandStop(short band) { return band == 1 ? StopFreq : BandOutOfRange(); }

		private static double BandOutOfRange() { throw new COMException("Band out of range"); }

		/// <summary>The closest lower bandwidth of the 1-3-10 sequence.</summary>
		public double ResBWNearest(double resBW)
		{
			double decade = Math.Pow(10, Math.Floor(Math.Log10(resBW)));
			return resBW >= 3 * decade ? 3 * decade : decade;
		}

		public double StartFreq
		{
			get { return Center - Span / 2; }
			set { SetStartStop(false, value, StopFreq); }
		}

		public double StopFreq
		{
			get { return Center + Span / 2; }
			set { SetStartStop(false, StartFreq, value); }
		}

		public void SetCenterSpan(bool zoom, double center, double span)
		{
			Center = center;
			Span = span;
		}

		public void SetStartStop(bool zoom, double start, double stop)
		{
			Center = (start + stop) / 2;
			Span = stop - start;
		}
	}

	/// <summary>A data register: empty until data is copied or a file recalled into it, and again after Remove.</summary>
	public class HostDataReg : HostObject
	{
		private double[] _data;

		public bool IsEmpty { get { return _data == null; } }

		public void Fill(double[] data) { _data = data; }

		/// <summary>Reads a file of numbers, one per line (a header line is skipped).</summary>
		public void RecallFile(string fileName, string format)
		{
			if (!System.IO.File.Exists(fileName)) throw new COMException("File not found: " + fileName);
			List<double> data = new List<double>();
			double v;
			foreach (string line in System.IO.File.ReadAllLines(fileName)) if (double.TryParse(line, out v)) data.Add(v);
			_data = data.ToArray();
		}

		public void Remove() { _data = null; }
	}

	/// <summary>Registers by number, made on first use; Count is the number that hold data.</summary>
	public class HostDataRegs<TReg> : HostObject where TReg : HostDataReg, new()
	{
		private readonly Dictionary<short, TReg> _regs = new Dictionary<short, TReg>();

		public TReg this[short number]
		{
			get
			{
				TReg reg;
				if (!_regs.TryGetValue(number, out reg)) { reg = new TReg(); reg.HostParent = this; _regs[number] = reg; }
				return reg;
			}
		}

		public int Count
		{
			get
			{
				int count = 0;
				foreach (TReg reg in _regs.Values) if (!reg.IsEmpty) count++;
				return count;
			}
		}

		public void RemoveAll() { foreach (TReg reg in _regs.Values) reg.Remove(); }
	}

	/// <summary>The inputs: the channel configuration is kept, and the channels follow it.</summary>
	public class HostInputs : HostObject
	{
		public dynamic ChannelConfig { get; set; } = Unset.Value;
	}

	/// <summary>The input channels: one in the one-channel configuration, two otherwise, numbered from 1.</summary>
	public class HostInpChannels<TChan> : HostObject where TChan : HostObject, new()
	{
		public int Count { get { return (int)Up<HostInputs>().ChannelConfig == 0 ? 1 : 2; } }

		public TChan this[short index]
		{
			get
			{
				if (index < 1 || index > Count) throw new COMException("Index out of range");
				return Child<TChan>("Item", index);
			}
		}
	}

	/// <summary>An input channel: its connector and impedance are kept; its ranges are fixed.</summary>
	public class HostInpChannel : HostObject
	{
		public dynamic Connector { get; set; } = Unset.Value;
		public double Impedance { get; set; }

		/// <summary>The ranges in peak volts, 1-2-5 from 10 mV to 10 V.</summary>
		public double[] Ranges
		{
			get { return new double[] { 0.01, 0.02, 0.05, 0.1, 0.2, 0.5, 1, 2, 5, 10 }; }
		}

		/// <summary>The smallest range that holds the argument, or the largest range.</summary>
		public double RangeNearest(double range)
		{
			double[] ranges = Ranges;
			foreach (double r in ranges) if (r >= range) return r;
			return ranges[ranges.Length - 1];
		}

		public void SetConnectorImpedance(dynamic connector, double impedance)
		{
			Connector = connector;
			Impedance = impedance;
		}
	}

	/// <summary>The display's traces: as many as the layout shows.</summary>
	public class HostTraces : HostObject
	{
		// Traces shown by each layout, in the order of the library's Traces.LayoutType.
		private static readonly int[] LayoutTraces = { 1, 2, 4, 4, 3, 6, 6, 6 };

		public dynamic Layout { get; set; } = Unset.Value;

		public int Count { get { return LayoutTraces[(int)Layout]; } }
	}

	/// <summary>
	/// The display: a font object per font type, colours per colour type and trace, and the user
	/// colour map, MapUserColor(0) .. MapUserColor(MapUserColorCount - 1).
	/// </summary>
	public class HostDisplay : HostObject
	{
		public int MapUserColorCount { get; set; }

		/// <summary>Each font type has its own font object, edited in place by its users.</summary>
		public global::stdole.IFont get_Font(object what)
		{
			global::stdole.IFont font = GetSetting<global::stdole.IFont>("Font", what);
			if (font == null) { font = new global::stdole.StdFont(); SetSetting("Font", font, what); }
			return font;
		}

		/// <summary>A colour is by trace once it has been set for a trace other than 0.</summary>
		public bool get_IsColorByTrace(object what) { return GetSetting<bool>("IsColorByTrace", what); }

		public int get_Color(object what, short trace) { return GetSetting<int>("Color", what, trace); }

		public void set_Color(object what, short trace, int color)
		{
			SetSetting("Color", color, what, trace);
			if (trace != 0) SetSetting("IsColorByTrace", true, what);
		}

		public int get_MapUserColor(short index) { return GetSetting<int>("MapUserColor", index); }

		public void set_MapUserColor(short index, int color) { SetSetting("MapUserColor", color, index); }

		public int[] get_MapUserColorData(int format)
		{
			return Enumerable.Range(0, MapUserColorCount).Select(i => get_MapUserColor((short)i)).ToArray();
		}

		public void MapUserColorDataSet(ref object colors)
		{
			object[] values = (object[])colors;
			for (int i = 0; i < values.Length; i++) set_MapUserColor((short)i, Convert.ToInt32(values[i]));
			MapUserColorCount = values.Length;
		}

		public void SaveMapUserColorFile(string fileName)
		{
			System.IO.File.WriteAllLines(fileName, get_MapUserColorData(0).Select(c => c.ToString()));
		}

		public void RecallMapUserColorFile(string fileName)
		{
			object colors = System.IO.File.ReadAllLines(fileName).Select(l => (object)int.Parse(l)).ToArray();
			MapUserColorDataSet(ref colors);
		}
	}

	/// <summary>
	/// A trace's spectrogram: a scan of the trace's data per measurement run, ScanTime long, of
	/// which the last MaxCount are kept, numbered from 0 (the oldest). Its colours are the display's
	/// user map, or a built-in map of MapColors colours.
	/// </summary>
	public abstract class HostSpectrogram<TMap> : HostObject where TMap : struct
	{
		// ColorMap values, as the library's Spectrogram.ColorMapType numbers them.
		private const int GreyNormal = 2, User = 4;
		private const int MapColors = 16;

		protected abstract HostMeasurement Measurement { get; }

		/// <summary>The length of one scan in seconds.</summary>
		protected abstract double ScanTime { get; }

		public TMap ColorMap { get; set; }
		public int MaxCount { get; set; }
		public int First { get; set; }

		public int Count { get { return Math.Min(Measurement.Runs, MaxCount); } }

		public int Last { get { return Count - 1; } }

		/// <summary>The trace shows every scan kept.</summary>
		public int ScansOnTrace { get { return Count; } }

		public double[] get_DataAtScan(int scan, short format) { return Up<HostTrace>().YValues(); }
		public double get_TimeAtScan(int scan) { return scan * ScanTime; }
		public int get_ScanAtTime(double sec) { return (int)Math.Round(sec / ScanTime); }
		public int get_ScanAtTimeAfterScan(double sec, int firstScan) { return firstScan + get_ScanAtTime(sec); }

		/// <summary>Time on the trace counts from its first scan shown, First.</summary>
		public int get_ScanAtTimeTrace(double sec) { return First + get_ScanAtTime(sec); }

		public double get_DurationScans(int firstScan, int numScans) { return numScans * ScanTime; }
		public int get_ScansDuration(int firstScan, double duration) { return get_ScanAtTime(duration); }

		public int ColorCount
		{
			get { return Convert.ToInt32(ColorMap) == User ? Up<HostDisplay>().MapUserColorCount : MapColors; }
		}

		/// <summary>
		/// The map's colours as ARGB numbers: the user map, or blue to red (colour) or black to white
		/// (grey) in ColorCount steps, the other way round for a reverse map.
		/// </summary>
		public double[] get_MapColorData(short format)
		{
			int map = Convert.ToInt32(ColorMap), n = ColorCount;
			if (map == User) return Up<HostDisplay>().get_MapUserColorData(0).Select(c => (double)c).ToArray();
			return Enumerable.Range(0, n).Select(i =>
			{
				int level = 255 * (map % 2 == 0 ? i : n - 1 - i) / (n - 1);
				return (double)(unchecked((int)0xFF000000) | (map < GreyNormal ? level << 16 | 255 - level : level * 0x10101));
			}).ToArray();
		}
	}

	/// <summary>
	/// The hardware: the addresses given per module type and channel (from 1), and the names of
	/// the parameters set per module. No hardware answers, so the rest reads back empty.
	/// </summary>
	public class HostHardware : HostObject
	{
		public bool SaveAddresses { get; set; }
		public bool SelectDefault { get; set; }

		/// <summary>
		/// The addresses given for a module type replace all its channels; with SaveAddresses they
		/// are saved too. Given addresses are used, so SelectDefault goes off.
		/// </summary>
		public void SetAddressesMultiChan(string[] adc, string[] converter, string[] input, string source)
		{
			string[][] byModule = { adc, converter, input, new[] { source } };
			for (int hw = 0; hw < byModule.Length; hw++)
			{
				SetSetting("Address", byModule[hw], hw);
				if (SaveAddresses) SetSetting("SavedAddress", byModule[hw], hw);
			}
			SelectDefault = false;
		}

		private string Address(string name, object hw, short chan)
		{
			string[] addresses = GetSetting<string[]>(name, Convert.ToInt32(hw));
			return addresses != null && chan >= 1 && chan <= addresses.Length ? addresses[chan - 1] ?? "" : "";
		}

		public string get_Address(object hw, short chan) { return Address("Address", hw, chan); }
		public string get_SavedAddress(object hw, short chan) { return Address("SavedAddress", hw, chan); }
		public string get_DefaultAddress(bool simulate, object hw, short chan) { return ""; }
		public string get_Model(object hw, short chan) { return ""; }
		public string get_SerialNumber(object hw, short chan) { return ""; }
		public string get_DriverRev(object hw, short chan) { return ""; }
		public string get_FirmwareRev(object hw, short chan) { return ""; }

		public object get_Parameter(object hw, short chan, string name) { return GetSetting<object>("Parameter", hw, chan, name); }

		public void set_Parameter(object hw, short chan, string name, object value)
		{
			List<string> names = GetSetting<List<string>>("ParameterNames", hw, chan) ?? new List<string>();
			if (!names.Contains(name)) names.Add(name);
			SetSetting("ParameterNames", names, hw, chan);
			SetSetting("Parameter", value, hw, chan, name);
		}

		/// <summary>The names of the parameters set on the module.</summary>
		public object get_ParameterNames(object hw, short chan)
		{
			return (GetSetting<List<string>>("ParameterNames", hw, chan) ?? new List<string>()).ToArray();
		}
	}

	/// <summary>The syntax check: the 1-based position of the first unbalanced bracket or quote, 0 when none.</summary>
	public static class Syntax
	{
		public static int ErrorPos(string text)
		{
			Stack<int> open = new Stack<int>();
			int quote = -1;
			for (int i = 0; i < (text ?? "").Length; i++)
			{
				char c = text[i];
				if (c == '"') quote = quote < 0 ? i : -1;
				else if (quote >= 0) continue;
				else if (c == '(') open.Push(i);
				else if (c == ')' && open.Count == 0) return i + 1;
				else if (c == ')') open.Pop();
			}
			if (quote >= 0) return quote + 1;
			return open.Count > 0 ? open.Peek() + 1 : 0;
		}
	}

	/// <summary>The macros, named from "Macro"; CheckSyntax fails at a syntax error.</summary>
	public class HostMacros<TMacro> : HostCollection<TMacro> where TMacro : HostObject, new()
	{
		protected HostMacros(Action<TMacro, string> setName) : base("Macro", setName, null) { }

		public TMacro NewMacro() { return Add(); }

		public void CheckSyntax(ref string code)
		{
			int pos = Syntax.ErrorPos(code);
			if (pos > 0) throw new COMException("Syntax error at position " + pos);
		}
	}

	/// <summary>A macro's picture: a bitmap as wide as the macro's code is long (at least 1).</summary>
	public abstract class HostPicture : HostObject
	{
		protected abstract string MacroCode { get; }

		public void SaveAsFile(IntPtr file, bool saveMemCopy, out int size)
		{
			using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(Math.Max(1, (MacroCode ?? "").Length), 1))
			using (System.IO.MemoryStream bytes = new System.IO.MemoryStream())
			using (System.IO.FileStream stream = new System.IO.FileStream(new Microsoft.Win32.SafeHandles.SafeFileHandle(file, false), System.IO.FileAccess.Write))
			{
				bitmap.Save(bytes, System.Drawing.Imaging.ImageFormat.Bmp);
				bytes.WriteTo(stream);
				size = (int)bytes.Length;
			}
		}
	}

	/// <summary>The math functions, named from "MathFunc"; CheckSyntax keeps the position of a syntax error.</summary>
	public class HostMathFuncs<TFunc> : HostCollection<TFunc> where TFunc : HostObject, new()
	{
		protected HostMathFuncs(Action<TFunc, string> setName) : base("MathFunc", setName, null) { }

		public TFunc NewMathFunc() { return Add(); }

		public void CheckSyntax(string text) { SyntaxErrorPos = Syntax.ErrorPos(text); }

		public int SyntaxErrorPos { get; private set; }
	}

	/// <summary>
	/// A host trace's points: X values from RawDataXStart by RawDataXDelta. No signal model: the
	/// Y value of a point is its index, so points can be told apart.
	/// </summary>
	public abstract class HostTrace : HostObject
	{
		public abstract int RawDataPoints { get; }
		public abstract double RawDataXStart { get; }
		public abstract double RawDataXDelta { get; }

		internal double[] XValues()
		{
			double start = RawDataXStart, delta = RawDataXDelta;
			return Enumerable.Range(0, RawDataPoints).Select(i => start + i * delta).ToArray();
		}

		internal double[] YValues()
		{
			return Enumerable.Range(0, RawDataPoints).Select(i => (double)i).ToArray();
		}

		/// <summary>The aperture closest to pct percent of the trace's X span: a whole number of point steps.</summary>
		public double ApertureNearest(float pct)
		{
			return Math.Round(pct / 100 * (RawDataPoints - 1)) * RawDataXDelta;
		}
	}

	/// <summary>A trace's marker: it reads its trace at its point (from 0). TMoveTo is the host's MoveTo enum.</summary>
	public abstract class HostMarker<TMoveTo> : HostObject where TMoveTo : struct
	{
		// MoveTo targets, as the library's Marker.MoveToType numbers them.
		private const int Peak = 0, Min = 1;

		public int Point { get; set; }

		protected HostTrace HostTrace { get { return Up<HostTrace>(); } }

		/// <summary>The X value at the marker's point.</summary>
		public double X { get { return HostTrace.RawDataXStart + Point * HostTrace.RawDataXDelta; } }

		/// <summary>The trace's Y value at the marker's point.</summary>
		public double Y { get { return HostTrace.YValues()[Point]; } }

		public double BandPowerLeft { get; set; }
		public double BandPowerRight { get; set; }

		/// <summary>The sum of the trace's Y values from X + left to X + right.</summary>
		protected double BandSum(double left, double right)
		{
			double[] x = HostTrace.XValues(), y = HostTrace.YValues();
			double sum = 0;
			for (int i = 0; i < x.Length; i++) if (x[i] >= X + left && x[i] <= X + right) sum += y[i];
			return sum;
		}

		public double BandPowerResult { get { return BandSum(BandPowerLeft, BandPowerRight); } }

		/// <summary>The frequency counted at the marker's point.</summary>
		public double FreqCountResult { get { return X; } }

		/// <summary>Peak and Min move the marker to the trace's largest or smallest Y value.</summary>
		public void MoveTo(TMoveTo where)
		{
			double[] y = HostTrace.YValues();
			if (Convert.ToInt32(where) == Peak) Point = Array.IndexOf(y, y.Max());
			else if (Convert.ToInt32(where) == Min) Point = Array.IndexOf(y, y.Min());
		}
	}

	/// <summary>
	/// The host program's process: a separate process that lives until it is told to quit. Its
	/// window handle is its process id, which the User32 stand-in maps back to the process.
	/// </summary>
	public sealed class HostProgram
	{
		private readonly Process _process;

		public HostProgram()
		{
			ProcessStartInfo info = new ProcessStartInfo("/bin/sh", "-c \"read line; exit 0\"");
			info.UseShellExecute = false;
			info.RedirectStandardInput = true;
			_process = Process.Start(info);
		}

		public int WindowHandle { get { return _process.Id; } }

		public bool HasExited { get { return _process.HasExited; } }

		/// <summary>Ends the program the way its own exit does, with exit code 0.</summary>
		public void Quit()
		{
			if (_process.HasExited) return;
			_process.StandardInput.WriteLine("quit");
			_process.StandardInput.Close();
			_process.WaitForExit(5000);
		}
	}

	/// <summary>
	/// A host object with one connection point, through which the host calls the sinks
	/// (of the interface SinkInterface) that clients advise.
	/// </summary>
	public abstract class HostEventSource : HostObject, IConnectionPointContainer, IConnectionPoint
	{
		protected readonly Dictionary<int, object> _sinks = new Dictionary<int, object>();
		private int _nextCookie = 1;

		/// <summary>The Guid of the sink interface this object calls.</summary>
		protected abstract Guid SinkInterface { get; }

		/// <summary>The sinks advised now; call under lock (_sinks).</summary>
		protected object[] Sinks()
		{
			object[] sinks = new object[_sinks.Count];
			_sinks.Values.CopyTo(sinks, 0);
			return sinks;
		}

		public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotSupportedException(); }

		public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
		{
			if (riid != SinkInterface) throw new COMException("No such connection point", unchecked((int)0x80040200));
			ppCP = this;
		}

		public void GetConnectionInterface(out Guid pIID) { pIID = SinkInterface; }

		public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { ppCPC = this; }

		public void Advise(object pUnkSink, out int pdwCookie)
		{
			lock (_sinks) { pdwCookie = _nextCookie++; _sinks[pdwCookie] = pUnkSink; }
		}

		public void Unadvise(int dwCookie)
		{
			lock (_sinks) { _sinks.Remove(dwCookie); }
		}

		public void EnumConnections(out IEnumConnections ppEnum) { throw new NotSupportedException(); }
	}

	/// <summary>
	/// A host status register: the condition bits, the positive and negative transition masks,
	/// the event sums (cleared when read) and the status sinks that clients advise.
	/// </summary>
	public abstract class StatusRegister<TBits> : HostEventSource where TBits : struct
	{
		private int _positiveSum, _negativeSum;

		public int Value { get; private set; }
		public TBits PositiveMask { get; set; }
		public TBits NegativeMask { get; set; }
		public string MeasError { get; set; } = "";
		public string EventName { get; set; } = "";

		public int PositiveEventSum
		{
			get { lock (_sinks) { int sum = _positiveSum; _positiveSum = 0; return sum; } }
		}

		public int NegativeEventSum
		{
			get { lock (_sinks) { int sum = _negativeSum; _negativeSum = 0; return sum; } }
		}

		/// <summary>Clears then sets condition bits; the masked transitions are summed and sent to the sinks.</summary>
		public void Update(int clearBits, int setBits)
		{
			int rising, falling;
			object[] sinks;
			lock (_sinks)
			{
				int old = Value;
				Value = (old & ~clearBits) | setBits;
				rising = Value & ~old & Convert.ToInt32(PositiveMask);
				falling = old & ~Value & Convert.ToInt32(NegativeMask);
				_positiveSum |= rising;
				_negativeSum |= falling;
				sinks = Sinks();
			}
			foreach (object sink in sinks)
			{
				if (rising != 0) Raise(sink, true, (TBits)Enum.ToObject(typeof(TBits), rising));
				if (falling != 0) Raise(sink, false, (TBits)Enum.ToObject(typeof(TBits), falling));
			}
		}

		/// <summary>Calls a sink's PositiveEvent or NegativeEvent.</summary>
		protected abstract void Raise(object sink, bool positive, TBits bits);
	}

	/// <summary>The host's application object (TApp): one copy of the host program.</summary>
	public class HostApplication<TApp> : HostObject where TApp : HostApplication<TApp>
	{
		public HostProgram Program;

		/// <summary>The dialog last shown, as "name|title".</summary>
		public string ShownDialog;

		public int WindowHandle { get { return Program.WindowHandle; } }

		/// <summary>Fails once the host program has ended, as every call to an ended server does.</summary>
		public void RefreshCount()
		{
			if (Program.HasExited) throw new COMException("The server has ended");
		}

		public void Quit()
		{
			Program.Quit();
		}

		public void ShowDialogTitle(string name, string title, bool modal)
		{
			ShownDialog = name + "|" + title;
		}

		/// <summary>One copy runs per application object.</summary>
		public short Count { get { return 1; } }

		public TApp this[short index]
		{
			get
			{
				if (index != 1) throw new COMException("Index out of range");
				return (TApp)this;
			}
		}
	}

	/// <summary>
	/// A host measurement: it runs at once when started, unless the trigger waits for an external
	/// signal, which never comes here. Its state shows in the status register's bits.
	/// </summary>
	public abstract class HostMeasurement : HostObject
	{
		public const int MeasDone = 1, Acquiring = 4, WaitTrig = 32, Recording = 128, Measuring = 0x40000000;
		// Trigger styles that wait for an external signal.
		private const int ExternalTrigger = 3, ExternalTTLTrigger = 4;

		protected abstract void UpdateStatus(int clearBits, int setBits);
		protected abstract int StatusValue { get; }
		protected abstract int TriggerStyle { get; }

		/// <summary>The runs measured to the end.</summary>
		public int Runs { get; private set; }

		public void Start()
		{
			UpdateStatus(MeasDone | WaitTrig, Measuring | Acquiring);
			if (TriggerStyle == ExternalTrigger || TriggerStyle == ExternalTTLTrigger)
			{
				UpdateStatus(Acquiring, WaitTrig);
				return;
			}
			Runs++;
			UpdateStatus(Measuring | Acquiring, MeasDone);
		}

		public void Pause()
		{
			UpdateStatus(Measuring | Acquiring | WaitTrig, 0);
		}

		public void Record()
		{
			UpdateStatus(0, Recording);
			UpdateStatus(Recording, 0);
		}

		public void WaitForMeasDone(int timeout)
		{
			DateTime end = DateTime.Now.AddMilliseconds(timeout);
			while ((StatusValue & MeasDone) == 0)
			{
				if (DateTime.Now > end) throw new COMException("Measurement timed out");
				System.Threading.Thread.Sleep(10);
			}
		}
	}

	/// <summary>The host's licensing: no key is valid for this stand-in.</summary>
	public class HostLicense : HostObject
	{
		public void KeyTo(int pid, int hInstance, string key)
		{
			throw new COMException("The licence key is not valid");
		}
	}
}
