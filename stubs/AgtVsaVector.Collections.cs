// Part of the stand-in for the host program's vector COM type library: the application's host
// collections (arb sources, macros, math functions, limit tests and lines) kept in the shared
// HostCollection, the syntax checks computed from the text given, limit lines' order, points,
// files and Y at a given X, recording length and the file last saved, calibration and hardware
// settings read back per channel, and the licence answers of a host without options.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;
using Agilent.Vsa.StandIn;

namespace Agilent.Vsa.AgtVsaVector
{
	/// <summary>The syntax check: the 1-based position of the first unbalanced bracket or quote, 0 when none.</summary>
	internal static class Syntax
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

	public partial class _Recording
	{
		public void SetRecLen(double len, VsaTimeUnits unit) { RecLen = len; RecLenUnit = (int)unit; }

		/// <summary>The file last saved.</summary>
		public string SavedFile { get; private set; }

		public void SaveFile(string fileName, string format, bool header) { SavedFile = fileName; }

		public void SaveFileEx(string fileName, string format, bool header, bool measFreq, bool playTime) { SavedFile = fileName; }
	}

	public partial class _ArbSources : HostCollection<ArbSource>
	{
		public _ArbSources() : base("ArbSource", (a, n) => a.Name = n, null) { }

		public ArbSource NewArbSource() { return Add(); }

		/// <summary>The source at ActiveIndex (from 1).</summary>
		public _ArbSource ActiveArbSource
		{
			get
			{
				int i = 0;
				foreach (ArbSource a in this) if (++i == ActiveIndex) return a;
				throw new COMException("No active arb source");
			}
		}

		public bool get_IsValidDataReg(short register) { return !Up<Measurement>().DataRegs[register].IsEmpty; }

		public bool get_IsValidRecording(dynamic channels) { return Up<Measurement>().Inputs.Recording.RecLen > 0; }
	}

	public partial class _ArbSource
	{
		public void Remove() { ((_ArbSources)HostParent).Remove((ArbSource)this); }
	}

	public partial class Calibration
	{
		public bool get_EqualizeRegValid(short register) { return !Up<Measurement>().DataRegs[register].IsEmpty; }
		public int get_EqualizeChanDataReg(short chan) { return GetSetting<int>("EqualizeChanDataReg", chan); }
		public void set_EqualizeChanDataReg(short chan, short register) { SetSetting("EqualizeChanDataReg", (int)register, chan); }
	}

	/// <summary>Addresses per module type and channel (from 1); no hardware answers, so the rest reads back empty.</summary>
	public partial class Hardware
	{
		public void SetAddressesMultiChan(string[] adc, string[] converter, string[] input, string source)
		{
			string[][] byModule = { adc, converter, input };
			for (int hw = 0; hw < byModule.Length; hw++)
				for (int i = 0; i < byModule[hw].Length; i++) SetSetting("Address", byModule[hw][i], (HardwareModuleType)hw, (short)(i + 1));
			SetSetting("Address", source, (HardwareModuleType)3, (short)1);
			if (SaveAddresses)
				for (int hw = 0; hw <= 3; hw++)
					for (short chan = 1; chan <= Math.Max(1, adc.Length); chan++)
						SetSetting("SavedAddress", get_Address((HardwareModuleType)hw, chan), (HardwareModuleType)hw, chan);
		}

		public string get_Address(HardwareModuleType hw, short chan) { return GetSetting<string>("Address", hw, chan) ?? ""; }
		public string get_SavedAddress(HardwareModuleType hw, short chan) { return GetSetting<string>("SavedAddress", hw, chan) ?? ""; }
		public string get_DefaultAddress(bool simulate, HardwareModuleType hw, short chan) { return ""; }
		public string get_Model(HardwareModuleType hw, short chan) { return ""; }
		public string get_SerialNumber(HardwareModuleType hw, short chan) { return ""; }
		public string get_DriverRev(HardwareModuleType hw, short chan) { return ""; }
		public string get_FirmwareRev(HardwareModuleType hw, short chan) { return ""; }

		public object get_Parameter(HardwareModuleType hw, short chan, string name) { return GetSetting<object>("Parameter", hw, chan, name); }

		public void set_Parameter(HardwareModuleType hw, short chan, string name, object value)
		{
			List<string> names = GetSetting<List<string>>("ParameterNames", hw, chan) ?? new List<string>();
			if (!names.Contains(name)) names.Add(name);
			SetSetting("ParameterNames", names, hw, chan);
			SetSetting("Parameter", value, hw, chan, name);
		}

		/// <summary>The names of the parameters set on the module.</summary>
		public object get_ParameterNames(HardwareModuleType hw, short chan)
		{
			return (GetSetting<List<string>>("ParameterNames", hw, chan) ?? new List<string>()).ToArray();
		}
	}

	/// <summary>A host without options: none is enabled and no key is accepted.</summary>
	public partial class License
	{
		public bool get_OptionEnable(dynamic option) { return false; }
		public bool get_OptionAnyEnable(dynamic option) { return false; }
		public string get_OptionCode(dynamic option) { return ""; }
		public string get_OptionName(dynamic option) { return option.ToString(); }
		public string Key { set { throw new COMException("The licence key is not valid"); } }
	}

	public partial class Macros : HostCollection<Macro>
	{
		public Macros() : base("Macro", (m, n) => m.Name = n, null) { }

		public Macro NewMacro() { return Add(); }

		public void CheckSyntax(ref string code)
		{
			int pos = Syntax.ErrorPos(code);
			if (pos > 0) throw new COMException("Syntax error at position " + pos);
		}
	}

	public partial class Macro
	{
		public void Remove() { ((Macros)HostParent).Remove(this); }
	}

	/// <summary>The macro's picture: a bitmap as wide as the macro's code is long (at least 1).</summary>
	public partial class Picture
	{
		public void SaveAsFile(IntPtr file, bool saveMemCopy, out int size)
		{
			Macro macro = Up<Macro>();
			using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(Math.Max(1, (macro.Code ?? "").Length), 1))
			using (MemoryStream bytes = new MemoryStream())
			using (FileStream stream = new FileStream(new SafeFileHandle(file, false), FileAccess.Write))
			{
				bitmap.Save(bytes, System.Drawing.Imaging.ImageFormat.Bmp);
				bytes.WriteTo(stream);
				size = (int)bytes.Length;
			}
		}
	}

	public partial class _MathFuncs : HostCollection<MathFunc>
	{
		public _MathFuncs() : base("MathFunc", (m, n) => m.Name = n, null) { }

		public MathFunc NewMathFunc() { return Add(); }

		public void CheckSyntax(string text) { SyntaxErrorPos = Syntax.ErrorPos(text); }

		public int SyntaxErrorPos { get; private set; }
	}

	public partial class _MathFunc
	{
		public void Remove() { ((_MathFuncs)HostParent).Remove((MathFunc)this); }
	}

	public partial class Application
	{
		public LimitTests LimitTests { get { return Child(ref _limitTests); } }
		private LimitTests _limitTests;
	}

	public partial class LimitTests : HostCollection<LimitTest>
	{
		public LimitTests() : base("LimitTest", (t, n) => t.Name = n, null) { }

		public LimitTest NewLimitTest() { return Add(); }
	}

	public partial class LimitTest
	{
		public void Remove() { ((LimitTests)HostParent).Remove(this); }
	}

	public partial class LimitLines : HostCollection<LimitLine>
	{
		public LimitLines() : base("LimitLine", (l, n) => l.Name = n, null) { }

		public LimitLine NewLimitLine() { return Add(); }

		public void MoveTo(short from, short to) { Move(from, to); }
	}

	/// <summary>A line's points, at 1-based indexes, and its file of "x y connect" lines.</summary>
	public partial class LimitLine
	{
		private readonly List<double> _x = new List<double>(), _y = new List<double>();
		private readonly List<bool> _connect = new List<bool>();

		public int Count { get { return _x.Count; } }
		public object XPoints { get { return _x.ToArray(); } }
		public object YPoints { get { return _y.ToArray(); } }
		public object ConnectPoints { get { return _connect.ToArray(); } }

		public int AddPoint(double x, double y, bool connect)
		{
			_x.Add(x); _y.Add(y); _connect.Add(connect);
			return _x.Count;
		}

		public void AddPoints(double[] x, double[] y, bool[] connect)
		{
			for (int i = 0; i < x.Length; i++) AddPoint(x[i], y[i], connect[i]);
		}

		public int SetPoint(short index, double x, double y, bool connect)
		{
			_x[index - 1] = x; _y[index - 1] = y; _connect[index - 1] = connect;
			return index;
		}

		public void SetPoints(double[] x, double[] y, bool[] connect)
		{
			RemoveAllPoints();
			AddPoints(x, y, connect);
		}

		public void RemovePoint(int index) { _x.RemoveAt(index - 1); _y.RemoveAt(index - 1); _connect.RemoveAt(index - 1); }

		public void RemoveAllPoints() { _x.Clear(); _y.Clear(); _connect.Clear(); }

		/// <summary>The line's Y at x, straight between the points on either side; NaN where there are none.</summary>
		internal double YAt(double x)
		{
			for (int i = 0; i + 1 < _x.Count; i++)
				if (_x[i] <= x && x <= _x[i + 1])
					return _x[i] == _x[i + 1] ? _y[i] : _y[i] + (_y[i + 1] - _y[i]) * (x - _x[i]) / (_x[i + 1] - _x[i]);
			return double.NaN;
		}

		public void SaveFile(string fileName)
		{
			List<string> lines = new List<string>();
			for (int i = 0; i < _x.Count; i++)
				lines.Add(string.Format(CultureInfo.InvariantCulture, "{0:R} {1:R} {2}", _x[i], _y[i], _connect[i]));
			File.WriteAllLines(fileName, lines);
		}

		public void RecallFile(string fileName)
		{
			RemoveAllPoints();
			foreach (string line in File.ReadAllLines(fileName))
			{
				string[] f = line.Split(' ');
				AddPoint(double.Parse(f[0], CultureInfo.InvariantCulture), double.Parse(f[1], CultureInfo.InvariantCulture), bool.Parse(f[2]));
			}
		}
	}

	public partial class _Plugins : HostPlugins
	{
	}
}
