namespace Agilent.Vsa.Instrument
{
    /// <summary>
    /// Represents the application.  Use this object to access other objects.
    /// </summary>
    public abstract class Application : AnalyzerBase
    {
        /// <summary>
        /// Calibration object for VSA measurement product.
        /// </summary>
        public abstract Calibration Calibration { get; }

        /// <summary>
        /// Data Registers object for VSA measurement product.
        /// </summary>
        public abstract DataRegs DataRegs { get; }

        /// <summary>
        /// Display object.
        /// </summary>
        public abstract Display Display { get; }

        /// <summary>
        /// Frequency object.
        /// </summary>
        public abstract Frequency Frequency { get; }

        /// <summary>
        /// Hardware object for VSA measurement product.
        /// </summary>
        public abstract Hardware Hardware { get; }

        /// <summary>
        /// Inputs object.
        /// </summary>
        public abstract Inputs Inputs { get; }

        /// <summary>
        /// License object.
        /// </summary>
        public abstract License License { get; }

        /// <summary>
        /// Macros object.
        /// </summary>
        public abstract Macros Macros { get; }
    }
}
