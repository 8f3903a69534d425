// Part of the stand-in for the analyzer host program's vector COM type library: the settings it
// derives from others (the band, the "nearest" queries, the frequency mirrored about the center,
// the input ranges, the channel count from the channel configuration, channel indexes from 1 and
// a digital channel's bus names).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Agilent.Vsa.AgtVsaVector
{
	public partial class Frequency : Agilent.Vsa.StandIn.HostFrequency
	{
		/// <summary>The measurement has one band: the whole span.</summary>
		public short BandCount { get { return 1; } }

		public double get_BandStart(short band) { return band == 1 ? StartFreq : BandOutOfRange(); }

		public double get_BandStop(short band) { return band == 1 ? StopFreq : BandOutOfRange(); }

		private static double BandOutOfRange() { throw new COMException("Band out of range"); }

		/// <summary>At least 3 points.</summary>
		public int PointsNearest(int points) { return Math.Max(3, points); }

		/// <summary>The closest lower bandwidth of the 1-3-10 sequence.</summary>
		public double ResBWNearest(double resBW)
		{
			double decade = Math.Pow(10, Math.Floor(Math.Log10(resBW)));
			return resBW >= 3 * decade ? 3 * decade : decade;
		}

		/// <summary>Complex sampling at the span's rate.</summary>
		public double InpSampleRate { get { return Span; } }

		public double MirrorAroundCenter(double freq) { return 2 * Center - freq; }
	}

	public partial class InpChannels
	{
		/// <summary>One channel in the one-channel configuration, two otherwise.</summary>
		public int Count { get { return (int)Up<Inputs>().ChannelConfig == 0 ? 1 : 2; } }

		/// <summary>Channels are numbered from 1 to Count.</summary>
		public InpChannel this[short index]
		{
			get
			{
				if (index < 1 || index > Count) throw new COMException("Index out of range");
				return Child<InpChannel>("Item", index);
			}
		}
	}

	public partial class InpChannel
	{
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

	/// <summary>The bus given to each data part; the bus names of the channel's data module are those given.</summary>
	public partial class InpDigChannel
	{
		private readonly SortedDictionary<short, string> _dataBus = new SortedDictionary<short, string>();

		public string get_DataBus(short part)
		{
			string bus;
			return _dataBus.TryGetValue(part, out bus) ? bus : null;
		}

		public void set_DataBus(short part, string bus) { _dataBus[part] = bus; }

		/// <summary>None for a module other than DataModule.</summary>
		public object get_DataBusNamesModule(string module)
		{
			return module == DataModule ? _dataBus.Values.Distinct().ToArray() : new string[0];
		}
	}
}
