using System;


namespace Agilent.Vsa.Instrument
{
    /// <summary>
    /// Wraps one data register chosen by index; the index is fixed at construction and looked up
    /// again on every access.
    /// </summary>
    internal class DataRegVsa : DataReg
    {
        private TallalorVsaVector.DataReg obj
        {
            get
            {
                // The register is fetched from the live DataRegs collection each time, so an
                // out-of-range index only fails when a member is used, not when the wrapper is
                // built.
                return ((ApplicationVsa)this._oApp).obj.Measurement.DataRegs[_index];
            }
        }

        #region Constructors

        internal
        DataRegVsa(Application oApp, int index) : base(oApp, index)
        {
        }

        #endregion Constructors
        #region Public Methods

        public override bool
        IsEmpty
        {
            // returns: Whether or not the register has a trace.
            get { return obj.IsEmpty; }
        }

        /// <summary>
        /// The format string is passed through unchanged; the comment in the body lists the accepted
        /// names.
        /// </summary>
        public override void
        RecallFile(String filename, String format)
        {
            // parameter(Input): File name of the trace file.
            // parameter(Input): Rtvd - Format is real time VSA data
            //                   TwoCol - Format is ASCII, two columns.
            obj.RecallFile(filename, format);
        }

        public override void
        Remove()
        {
            obj.Remove();
        }
        #endregion Public Methods
    }
}
