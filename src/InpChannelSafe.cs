/*
 * Presents one input channel with fixed readings: a balanced connector, AC coupling, 50 ohms and a
 * 1.0 range, and every setter drops its value.
 */
using System;
using System.Windows.Forms;

namespace Agilent.Vsa.Instrument
{
	internal class InpChannelSafe : InpChannel
	{
		internal InpChannelSafe(Application oApp, int index)  : base(oApp, index)
		{
		}

		public override ChanConnectorType Connector
		{
			get
			{
				return ChanConnectorType.Bal;
			}
		}

		public override CouplingType Couple
		{
			get
			{
				return CouplingType.AC;
			}
			set
			{
			}
		}

		public override InpDigChannel Digital
		{
			get
			{
				return null;
			}
		}

		public override double Impedance
		{
			get
			{
				return 50.0;
			}
		}

		public override double MixerLevel
		{
			get
			{
				return 0.0;
			}
		}

		/// <summary>
		/// With Impedance at 50, the base RangeInDbm getter gives 10 × log10(1.0 × 1.0 × 500 / 50)
		/// = 10 dBm; its setter converts and calls this empty setter, so the read stays 10.
		/// </summary>
		public override double Range
		{
			get
			{
				return 1.0;
			}
			set
			{
			}
		}

		public override double[] Ranges
		{
			get
			{
                return new double[] {};
			}
		}

		public override double RefImpedance
		{
			get
			{
				return 50.0;
			}
			set
			{
			}
		}

		public override bool RefImpedanceIsConnector
		{
			get
			{
				return true;
			}
			set
			{
			}
		}

		/// <summary>
		/// Gives 1.0 for any request, even though Ranges is empty.
		/// </summary>
		public override double RangeNearest(double range)
		{
			return 1.0;
		}

		public override void SetConnectorImpedance(ChanConnectorType conn, double imp)
		{
		}

		public override double SampleRate
		{
			get
			{
				return 0.0;
			}
		}
	}
}
