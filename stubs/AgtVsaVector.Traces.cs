// Stand-in for the analyzer host program's vector COM type library (spelled AgtVsaVector and
// TallalorVsaVector in the code): trace data computed from the measurement's settings, and the
// markers (with their band, counter, OBW and limit results) and spectrogram that read it. The
// traces, the spectrogram's scans and the display are shared with the scalar host (StandIn.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Agilent.Vsa.AgtVsaVector
{
	public partial class _Trace : Agilent.Vsa.StandIn.HostTrace
	{
		// DisplayDataType values, as the library's Trace.DataSelectType numbers them.
		private const int SelectX = 1, SelectY = 2, SelectXY = 3;

		/// <summary>A trace whose data name names time shows the time record; any other shows the spectrum.</summary>
		private bool IsTime { get { return DataName != null && DataName.IndexOf("Time", StringComparison.OrdinalIgnoreCase) >= 0; } }

		private Measurement HostMeasurement { get { return Up<Application>().Measurement; } }

		/// <summary>Points: Time.Points for a time trace, Frequency.Points otherwise.</summary>
		public override int RawDataPoints
		{
			get { return Math.Max(0, IsTime ? HostMeasurement.Time.Points : HostMeasurement.Frequency.Points); }
		}

		/// <summary>A time trace starts at 0 s; a spectrum at Center - Span / 2.</summary>
		public override double RawDataXStart
		{
			get { return IsTime ? 0 : HostMeasurement.Frequency.Center - HostMeasurement.Frequency.Span / 2; }
		}

		/// <summary>The step that spreads the points over MainLen or Span.</summary>
		public override double RawDataXDelta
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
		public string get_RawDataValueUnit(short a0) { return GetSetting<string>("RawDataValueUnit", a0) ?? ""; }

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

	/// <summary>
	/// The marker's results, from its trace's data: over its band, at its point, or from the lines
	/// of the limit test it names (LimitName), each line (from 1) tested at the marker's X.
	/// </summary>
	public partial class _Marker : Agilent.Vsa.StandIn.HostMarker<MkrMoveToType>
	{
		// LimitResult values, as the library's Marker.LimitResultType numbers them.
		private const int LimitNone = 0, LimitPass = 1, LimitFail = 2;

		/// <summary>Over the reference channel: AcpReferenceBW wide, AcpReferenceOffsetFreq from the marker.</summary>
		public double CarrierResult
		{
			get { return BandSum(AcpReferenceOffsetFreq - AcpReferenceBW / 2, AcpReferenceOffsetFreq + AcpReferenceBW / 2); }
		}

		/// <summary>The middle of the band that holds ObwPower percent of the Y sum, the rest split evenly on either side.</summary>
		public double ObwCentroid
		{
			get
			{
				double[] x = HostTrace.XValues(), y = HostTrace.YValues();
				double outside = y.Sum() * (100 - ObwPower) / 200, sum = 0;
				int low = 0, high = y.Length - 1;
				while (low < high && sum + y[low] <= outside) sum += y[low++];
				sum = 0;
				while (high > low && sum + y[high] <= outside) sum += y[high--];
				return (x[low] + x[high]) / 2;
			}
		}

		private LimitTest HostLimitTest
		{
			get
			{
				foreach (LimitTest test in Up<Application>().LimitTests) if (test.Name == LimitName) return test;
				throw new COMException("No limit test " + LimitName);
			}
		}

		private LimitLine LimitLineAt(short inx)
		{
			foreach (LimitLine line in HostLimitTest.LimitLines) if (--inx == 0) return line;
			throw new COMException("Index out of range");
		}

		public int LimitResultCount { get { return HostLimitTest.LimitLines.Count; } }

		/// <summary>None where the line has no Y at X; otherwise the upper side passes at or below the line, the lower at or above it.</summary>
		public int LimitResult(short a0)
		{
			LimitLine line = LimitLineAt(a0);
			double limit = line.YAt(X);
			if (double.IsNaN(limit)) return LimitNone;
			bool pass = (int)line.YSide == 0 ? Y <= limit : Y >= limit;
			return pass ? LimitPass : LimitFail;
		}

		public int LimitResultDisplay(short a0) { return (int)LimitLineAt(a0).Display; }
		public string LimitResultName(short a0) { return LimitLineAt(a0).Name; }
		public double LimitResultX(short a0) { return X; }
		public double LimitResultY(short a0) { return LimitLineAt(a0).YAt(X); }
	}

	public partial class _Spectrogram : global::Agilent.Vsa.StandIn.HostSpectrogram<VsaColorMap>
	{
		protected override global::Agilent.Vsa.StandIn.HostMeasurement Measurement { get { return Up<Application>().Measurement; } }

		/// <summary>One scan per time record, each Time.MainLen long.</summary>
		protected override double ScanTime { get { return Up<Application>().Measurement.Time.MainLen; } }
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
