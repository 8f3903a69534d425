/*
 * Reports a Count of 0, yet Item still returns an InpChannelSafe from CachedObject without
 * checking the index.
 */
using System.Windows.Forms;

namespace Agilent.Vsa.Instrument
{
	internal class InpChannelsSafe : InpChannels
	{
		internal InpChannelsSafe(Application oApp) : base(oApp)
		{
		}

		public override int Count
		{
			get
			{
				return 0;
			}
		}

		public override InpChannel Item(int index)
		{
			return (InpChannelSafe)CachedObject(typeof(InpChannelSafe), index);
		}
	}
}
