using System.Windows.Forms;

namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// Collection of input channels. Items are fetched through Item, which a subclass must supply.
	/// </summary>
	public class InpChannels : AnalyzerBaseCollection
	{
		/// <summary>
		/// internal constructor
		/// </summary>
		internal InpChannels() : base()
		{
		}
		internal InpChannels(Application oApp) : base(oApp)
		{
		}
		/// <summary>
		/// Returns an InpChannel object from a analog data channel index
		/// </summary>
		/// <param name="index">The AnalogChPtr index</param>
		/// <returns>InpChannel</returns>
		virtual public InpChannel Item(int index)
		{
			throw new System.NotImplementedException();
		}

		/// <summary>
		/// Returns an analog data channel object from an index
		/// </summary>
		/// <param name="index">The AnalogChPtr index</param>
		/// <returns>object</returns>
		override protected object RealItem(int index)
		{
			// Routes the base collection's untyped access through the same typed Item.
			return Item(index);
		}
        /// <summary>
        /// Returns an InpChannel object from a analog data channel index
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public InpChannel this[int index]
        {
            get
            {
                return Item(index);
            }
        }
	}
}
