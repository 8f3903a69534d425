// Stand-in for the analyzer host program's scalar COM type library (spelled AgtVsaScalar and
// TallalorVsaScalar in the code): the measurement's status register, trace data computed from
// the frequency settings and the markers that read it, the spectrogram's scans of it, collections
// that keep their macros and math functions, and a licence without options. What the vector host's
// stand-in does too (the display, traces and markers, spectrogram, inputs, hardware, macros and
// math functions) is shared with it (StandIn.cs).
using System;
using System.Linq;
using Agilent.Vsa.StandIn;

namespace Agilent.Vsa.AgtVsaScalar
{
	public partial class Measurement
	{
		public Status Status { get { return Child(ref _status); } }
		private Status _status;
	}

	public partial class Frequency : HostFrequency
	{
		public void SetStartStopRbw(double a0, double a1, double a2) { SetStartStop(false, a0, a1); ResBW = a2; }
	}

	/// <summary>A spectrum over the measurement's span: Frequency.Points points.</summary>
	public partial class Trace : HostTrace
	{
		// VsaTraceValue values, as the library's Trace.DataSelectType numbers them.
		private const int SelectX = 1, SelectY = 2;

		private Frequency HostFrequency { get { return Up<Application>().Measurement.Frequency; } }

		public override int RawDataPoints { get { return Math.Max(0, HostFrequency.Points); } }

		public override double RawDataXStart { get { return HostFrequency.StartFreq; } }

		public override double RawDataXDelta { get { return RawDataPoints < 2 ? 0 : HostFrequency.Span / (RawDataPoints - 1); } }

		public double[] get_RawData(short a0) { return YValues(); }

		/// <summary>X values, Y values or X/Y pairs.</summary>
		internal double[] Values(int what)
		{
			double[] x = XValues(), y = YValues();
			if (what == SelectX) return x;
			if (what == SelectY) return y;
			return x.Zip(y, (a, b) => new[] { a, b }).SelectMany(p => p).ToArray();
		}

		/// <summary>A register keeps a copy of the trace's data.</summary>
		public void CopyToDataReg(short a0)
		{
			Up<Application>().Measurement.DataRegs[a0].Fill(get_RawData(0));
		}
	}

	public partial class Marker : HostMarker<MoveTo>
	{
	}

	public partial class DataCollection
	{
		public double[] this[short a0, VsaTraceValue a1, bool a2] { get { return Up<Trace>().Values((int)a1); } }
	}

	public partial class Traces : HostTraces
	{
	}

	public partial class Display : HostDisplay
	{
	}

	/// <summary>One scan per record, 1 / ResBW long; the indexed properties below read it.</summary>
	public partial class Spectrogram : HostSpectrogram<ColorMapType>
	{
		protected override HostMeasurement Measurement { get { return Up<Application>().Measurement; } }

		protected override double ScanTime { get { return 1 / Up<Application>().Measurement.Frequency.ResBW; } }
	}

	public class DataAtScanCollection : HostObject
	{
		public double[] this[int a0, short a1] { get { return Up<Spectrogram>().get_DataAtScan(a0, a1); } }
	}

	public class TimeAtScanCollection : HostObject
	{
		public double this[int a0] { get { return Up<Spectrogram>().get_TimeAtScan(a0); } }
	}

	public class ScanAtTimeCollection : HostObject
	{
		public int this[double a0] { get { return Up<Spectrogram>().get_ScanAtTime(a0); } }
	}

	public class ScanAtTimeAfterScanCollection : HostObject
	{
		public int this[double a0, int a1] { get { return Up<Spectrogram>().get_ScanAtTimeAfterScan(a0, a1); } }
	}

	public class ScanAtTimeTraceCollection : HostObject
	{
		public int this[double a0] { get { return Up<Spectrogram>().get_ScanAtTimeTrace(a0); } }
	}

	public class DurationScansCollection : HostObject
	{
		public double this[int a0, int a1] { get { return Up<Spectrogram>().get_DurationScans(a0, a1); } }
	}

	public class ScansDurationCollection : HostObject
	{
		public int this[int a0, double a1] { get { return Up<Spectrogram>().get_ScansDuration(a0, a1); } }
	}

	public class MapColorDataCollection : HostObject
	{
		public double[] this[short a0] { get { return Up<Spectrogram>().get_MapColorData(a0); } }
	}

	public partial class Inputs : HostInputs
	{
	}

	public partial class InpChannels : HostInpChannels<InpChannel>
	{
	}

	public partial class InpChannel : HostInpChannel
	{
	}

	public partial class Hardware : HostHardware
	{
	}

	public partial class DataReg : HostDataReg
	{
	}

	public partial class DataRegs : HostDataRegs<DataReg>
	{
	}

	public partial class Macros : HostMacros<Macro>
	{
		public Macros() : base((m, n) => m.Name = n) { }
	}

	public partial class Macro
	{
		public void Remove() { Up<Macros>().Remove(this); }
	}

	public partial class Picture : HostPicture
	{
		protected override string MacroCode { get { return Up<Macro>().Code; } }
	}

	public partial class MathFuncs : HostMathFuncs<MathFunc>
	{
		public MathFuncs() : base((m, n) => m.Name = n) { }
	}

	public partial class MathFunc
	{
		public void Remove() { Up<MathFuncs>().Remove(this); }
	}

	public partial class Plugins : HostPlugins
	{
	}

	/// <summary>The licence grants no options.</summary>
	public partial class License
	{
		public bool get_OptionAnyEnable(dynamic a0) { return false; }
		public bool get_OptionEnable(dynamic a0) { return false; }
		public string get_OptionCode(dynamic a0) { return ""; }
		public string get_OptionName(dynamic a0) { return ""; }
	}
}
