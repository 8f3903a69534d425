// Part of the stand-in for the analyzer host program's vector COM type library: the settings it
// derives from others (the nearest number of points, the sample rate, the frequency mirrored about
// the center and a digital channel's bus names). The band, the nearest bandwidth and the input
// channels are shared with the scalar host (StandIn.cs).
using System;
using System.Collections.Generic;
using System.Linq;

namespace Agilent.Vsa.AgtVsaVector
{
	public partial class Frequency : Agilent.Vsa.StandIn.HostFrequency
	{
		/// <summary>At least 3 points.</summary>
		public int PointsNearest(int points) { return Math.Max(3, points); }

		/// <summary>Complex sampling at the span's rate.</summary>
		public double InpSampleRate { get { return Span; } }

		public double MirrorAroundCenter(double freq) { return 2 * Center - freq; }
	}

	public partial class _Inputs : Agilent.Vsa.StandIn.HostInputs
	{
	}

	public partial class InpChannels : Agilent.Vsa.StandIn.HostInpChannels<InpChannel>
	{
	}

	public partial class InpChannel : Agilent.Vsa.StandIn.HostInpChannel
	{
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
