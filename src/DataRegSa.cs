/*
 * Wraps one data register of the scalar analyzer, chosen by the index kept in the base class, and
 * forwards the emptiness check, file recall and removal to it.
 */
namespace Agilent.Vsa.Instrument
{
    /// <summary>
    /// One data register of the scalar analyzer measurement.
    /// </summary>
    internal class DataRegSa : DataReg
    {
        /// <summary>
        /// Indexes the scalar register collection with _index on every access, so the wrapper acts
        /// on whatever register is at that position when a member is called.
        /// </summary>
        private TallalorVsaScalar.DataReg obj
        {
            get { return ((ApplicationSa)_oApp).obj.Measurement.DataRegs[_index]; }
        }

        internal DataRegSa( Application oApp, int index )
            : base( oApp, index )
        {
        }

        public override bool IsEmpty
        {
            get { return obj.IsEmpty; }
        }

        public override void RecallFile( string filename, string format )
        {
            obj.RecallFile( filename, format );
        }

        public override void Remove()
        {
            obj.Remove();
        }
    }
}
