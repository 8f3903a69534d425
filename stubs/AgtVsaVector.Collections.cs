// Part of the stand-in for the host program's vector COM type library: the application's host
// collections (arb sources, macros, math functions, limit tests and lines) kept in the shared
// HostCollection, limit lines' order, points, files and Y at a given X, recording length and the
// file last saved, calibration settings read back per channel, and the licence answers of a host
// without options. The macros, math functions and their syntax checks, the macro pictures and the
// hardware are shared with the scalar host (StandIn.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using Agilent.Vsa.StandIn;

namespace Agilent.Vsa.AgtVsaVector
{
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

	public partial class Hardware : HostHardware
	{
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

	public partial class Macros : HostMacros<Macro>
	{
		public Macros() : base((m, n) => m.Name = n) { }
	}

	public partial class Macro
	{
		public void Remove() { ((Macros)HostParent).Remove(this); }
	}

	public partial class Picture : HostPicture
	{
		protected override string MacroCode { get { return Up<Macro>().Code; } }
	}

	public partial class _MathFuncs : HostMathFuncs<MathFunc>
	{
		public _MathFuncs() : base((m, n) => m.Name = n) { }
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
