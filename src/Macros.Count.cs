namespace Agilent.Vsa.Instrument
{
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// This class allows programmatic access to the macros.
    /// </summary>
    public abstract partial class Macros : AnalyzerBaseCollection
    {
        /// <summary>
        /// The number of macros.
        /// </summary>
        public abstract override int Count { get; }
    }
}
