// Stand-in for the analyzer host program's vector COM type library (spelled AgtVsaVector and
// TallalorVsaVector in the code): trace data computed from the measurement's settings, and the
// markers and spectrogram that read it. The traces, the spectrogram's scans and the display are
// shared with the scalar host (StandIn.cs).
using System;
using System.Collections.Generic;
using System.Linq;

namespace Agilent.Vsa.AgtVsaVector
{
	public partial class _Trace
	{
		// DisplayDataType values, as the library's Trace.DataSelectType numbers them.
		private const int SelectX = 1, SelectY = 2, SelectXY = 3;

		/// <summary>A trace whose data name names time shows the time record; any other shows the spectrum.</summary>
		private bool IsTime { get { return DataName != null && DataName.IndexOf("Time", StringComparison.OrdinalIgnoreCase) >= 0; } }

		private Measurement HostMeasurement { get { return Up<Application>().Measurement; } }

		/// <summary>Points: Time.Points for a time trace, Frequency.Points otherwise.</summary>
		public int RawDataPoints
		{
			get { return Math.Max(0, IsTime ? HostMeasurement.Time.Points : HostMeasurement.Frequency.Points); }
		}

		/// <summary>A time trace starts at 0 s; a spectrum at Center - Span / 2.</summary>
		public double RawDataXStart
		{
			get { return IsTime ? 0 : HostMeasurement.Frequency.Center - HostMeasurement.Frequency.Span / 2; }
		}

		/// <summary>The step that spreads the points over MainLen or Span.</summary>
		public double RawDataXDelta
		{
			get
			{
				int n = RawDataPoints;
				if (n < 2) return 0;
				return (IsTime ? HostMeasurement.Time.MainLen : HostMeasurement.Frequency.Span) / (n - 1);
			}
		}

		/// <summary>A time record is complex (I/Q pairs); a spectrum is real.</summary>
		public bool RawDataComplex { get { return IsTime; } }

		/// <summary>The X value of each point.</summary>
		internal double[] XValues()
		{
			double start = RawDataXStart, delta = RawDataXDelta;
			return Enumerable.Range(0, RawDataPoints).Select(i => start + i * delta).ToArray();
		}

		/// <summary>No signal model: the Y value of a point is its index, so points can be told apart.</summary>
		internal double[] YValues()
		{
			return Enumerable.Range(0, RawDataPoints).Select(i => (double)i).ToArray();
		}

		/// <summary>Real data, or I/Q pairs (Q = 0) for a complex record.</summary>
		public double[] get_RawData(short a0)
		{
			double[] y = YValues();
			return RawDataComplex ? y.SelectMany(v => new[] { v, 0.0 }).ToArray() : y;
		}

		/// <summary>X, Y or X/Y pairs; with scaleLimit only the points between XLeft and XRight.</summary>
		public double[] get_Data(short a0, DisplayDataType a1, bool a2)
		{
			double[] x = XValues(), y = YValues();
			List<double> data = new List<double>();
			for (int i = 0; i < x.Length; i++)
			{
				if (a2 && (x[i] < XLeft || x[i] > XRight)) continue;
				if ((int)a1 == SelectX || (int)a1 == SelectXY) data.Add(x[i]);
				if ((int)a1 == SelectY || (int)a1 == SelectXY) data.Add(y[i]);
			}
			return data.ToArray();
		}

		public double get_RawDataDemodInfo(VsaDemodulationInfo a0) { return GetSetting<double>("RawDataDemodInfo", a0); }
		public double get_RawData3GChanDemodInfo(VsaWCDMAChanDemodInfo a0) { return GetSetting<double>("RawData3GChanDemodInfo", a0); }
		public double get_RawData3GCompDemodInfo(VsaWCDMACompDemodInfo a0) { return GetSetting<double>("RawData3GCompDemodInfo", a0); }
		public double get_RawDataOFDMDemodInfo(VsaOFDMDemodulationInfo a0) { return GetSetting<double>("RawDataOFDMDemodInfo", a0); }
		public object get_RawDataInfo(string a0) { return GetSetting<object>("RawDataInfo", a0); }
		public object get_RawDataValue(short a0) { return GetSetting<object>("RawDataValue", a0); }

		/// <summary>Fills register a0 with this trace's data.</summary>
		public void CopyToDataReg(short a0)
		{
			HostMeasurement.DataRegs[a0].Fill(YValues());
		}
	}

	public partial class _Traces : global::Agilent.Vsa.StandIn.HostTraces
	{
		public Trace this[short a0] { get { return Child<Trace>("Item", a0); } }

		/// <summary>Traces are numbered from 1.</summary>
		public int ActiveIndex { get; set; } = 1;
	}

	public partial class _Marker
	{
		private _Trace HostTrace { get { return Up<_Trace>(); } }

		/// <summary>The X value at the marker's point.</summary>
		public double X { get { return HostTrace.RawDataXStart + Point * HostTrace.RawDataXDelta; } }

		/// <summary>The trace's Y value at the marker's point.</summary>
		public double Y { get { return HostTrace.YValues()[Point]; } }

		/// <summary>Peak and Min move the marker to the trace's largest or smallest Y value.</summary>
		public void MoveTo(MkrMoveToType a0)
		{
			double[] y = HostTrace.YValues();
			if ((int)a0 == 0) Point = Array.IndexOf(y, y.Max());
			else if ((int)a0 == 1) Point = Array.IndexOf(y, y.Min());
		}
	}

	public partial class _Spectrogram : global::Agilent.Vsa.StandIn.HostSpectrogram<VsaColorMap>
	{
		protected override global::Agilent.Vsa.StandIn.HostMeasurement Measurement { get { return Up<Application>().Measurement; } }

		/// <summary>One scan per time record, each Time.MainLen long.</summary>
		protected override double ScanTime { get { return Up<Application>().Measurement.Time.MainLen; } }

		protected override double[] TraceData { get { return Up<_Trace>().YValues(); } }
	}

	public partial class DataReg : global::Agilent.Vsa.StandIn.HostDataReg
	{
	}

	public partial class DataRegs : global::Agilent.Vsa.StandIn.HostDataRegs<DataReg>
	{
	}

	public partial class _Display : global::Agilent.Vsa.StandIn.HostDisplay
	{
	}
}
