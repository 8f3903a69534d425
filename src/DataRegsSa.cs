/*
 * Exposes the scalar analyzer's data register collection. Count and RemoveAll forward to the
 * scalar collection, and Item hands out DataRegSa wrappers by index.
 */
namespace Agilent.Vsa.Instrument
{
    /// <summary>
    /// Data register collection of the scalar analyzer measurement.
    /// </summary>
    internal class DataRegsSa : DataRegs
    {
        private TallalorVsaScalar.DataRegs obj
        {
            get { return ((ApplicationSa)_oApp).obj.Measurement.DataRegs; }
        }

        internal DataRegsSa( Application oApp )
            : base( oApp )
        {
        }

        public override int Count
        {
            get { return obj.Count; }
        }

        public override DataReg Item( int index )
        {
            // Gets the wrapper through the inherited CachedObject, passing the DataRegSa type and
            // the index, then casts it to DataRegSa.
            return (DataRegSa)CachedObject( typeof( DataRegSa ), index );
        }

        public override void RemoveAll()
        {
            obj.RemoveAll();
        }
    }
}
