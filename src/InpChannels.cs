using System.Windows.Forms;

namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// Collection of input channels. Items are fetched through Item, which a subclass must supply.
	/// </summary>
	public partial class InpChannels : AnalyzerBaseCollection
	{
		/// <summary>
		/// internal constructor
		/// </summary>
		internal InpChannels() : base()
		{
		}
		/// <summary>
		/// Creates the input channel collection for an application.
		/// </summary>
		/// <param name="oApp">Owning application.</param>
		internal InpChannels(Application oApp) : base(oApp)
		{
		}
		/// <summary>
		/// Returns an InpChannel object from a analog data channel index
		/// </summary>
		/// <param name="index">Zero based index to the channel item.</param>
		/// <returns>Channel item.</returns>
		/// <exception cref="ArgumentOutOfRangeException">
		/// When index is out of range.
		/// </exception>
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
