// Part of the stand-in for the analyzer host program's vector COM type library: the settings it
// derives from others (the nearest number of points, the sample rate). The band, the nearest
// bandwidth and the input channels are shared with the scalar host (StandIn.cs).
using System;

namespace Agilent.Vsa.AgtVsaVector
{
	public partial class Frequency : Agilent.Vsa.StandIn.HostFrequency
	{
		/// <summary>At least 3 points.</summary>
		public int PointsNearest(int points) { return Math.Max(3, points); }

		/// <summary>Complex sampling at the span's rate.</summary>
		public double InpSampleRate { get { return Span; } }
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
}
