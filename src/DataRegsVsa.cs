

/*
 * Passes the measurement's data register collection through to the underlying vector object,
 * fetched anew on every access, and returns per-index register wrappers.
 */
namespace Agilent.Vsa.Instrument
{
    internal class DataRegsVsa : DataRegs
    {
        private TallalorVsaVector.DataRegs obj
        {
            get { return ((ApplicationVsa)_oApp).obj.Measurement.DataRegs; }
        }

        #region Constructors

        internal
        DataRegsVsa(Application oApp) : base(oApp)
        {
        }
        #endregion Constructors
        #region Public Methods
        public override int
        Count
        {
            // returns: Number of registers.
            get { return obj.Count; }
        }

        /// <summary>
        /// Creates a new wrapper on each call without checking the index against Count; the wrapper
        /// looks up its register only when a member is used.
        /// </summary>
        public override DataReg
        Item(int index)
        {
            // returns: The Number register.
            return new DataRegVsa(_oApp, index);
        }

        public override void
        RemoveAll()
        {
            obj.RemoveAll();
        }
        #endregion Public Methods
    }
}
