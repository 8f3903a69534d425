namespace Agilent.Vsa.Instrument
{
    /// <summary>
    ///		The DigDemodMBOFDM class.  It provides members to use VSA software MBOFDM demodulator functionality.
    /// </summary>
    public class DigDemodMBOFDM : AnalyzerBase
    {
    #region Constructors

        /// <summary>
        ///		Constructs a new instance of the DigDemodMBOFDM class.
        /// </summary>
        internal DigDemodMBOFDM() {}

        /// <summary>
        /// The application object is handed to the base class, which keeps it for the analyzer's
        /// members.
        /// </summary>
        internal DigDemodMBOFDM( Application oApp ) : base( oApp ){}

        #endregion

        #region Enumeration
        /// <summary>
        /// Data rate enumeration constants.
        /// </summary>
        public enum DataRateType { DataRate53, DataRate80, DataRate107, DataRate160, DataRate200, DataRate320, DataRate400, DataRate480 }

        /// <summary>
        /// FreqHop Analysis type enumeration constants.
        /// </summary>
        public enum FreqHopAnalysisType { Hopped, NotHopped, ForceFFI }

        /// <summary>
        /// Preamble type enumeration constants.
        /// </summary>
        public enum PreambType { Standard, Burst }

        /// <summary>
        /// Result length type enumeration constants.
        /// </summary>
        public enum ResultLengthType { Auto, Manual, Header }

        /// <summary>
        /// Subcarrier used enumeration constants.
        /// </summary>
        public enum SubCarrierSetType { All, OneChan, Pilots }

        /// <summary>
        /// Time Frequency Code enumeration constants.
        /// </summary>         
        public enum TfcType {Tfc1 = 1, Tfc2, Tfc3, Tfc4, Tfc5, Tfc6, Tfc7}
        #endregion

    }
}
