/*
 * Exposes the scalar analyzer's input channels. Count forwards to the scalar collection, and Item
 * returns InpChannelSa wrappers by index.
 */
namespace Agilent.Vsa.Instrument
{
    /// <summary>
    /// Input channel collection of the scalar analyzer measurement.
    /// </summary>
    internal class InpChannelsSa : InpChannels
    {
        private TallalorVsaScalar.InpChannels obj
        {
            get { return ((ApplicationSa)_oApp).obj.Measurement.Inputs.InpChannels; }
        }

        internal InpChannelsSa( Application oApp )
            : base( oApp )
        {
        }

        public override int Count
        {
            get { return obj.Count; }
        }

        public override InpChannel Item( int index )
        {
            // Gets the wrapper through CachedObject with the InpChannelSa type and the index, then
            // casts it.
            return (InpChannelSa)CachedObject( typeof( InpChannelSa ), index );
        }
    }
}
