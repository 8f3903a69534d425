namespace Agilent.Vsa.Instrument
{
    using System;

    /// <summary>
    /// The input channel collection.
    /// </summary>
    public abstract partial class InpChannels : AnalyzerBaseCollection
    {
        /// <summary>
        /// Return the number of valid input channels.
        /// </summary>
        public abstract override int Count { get; }
    }
}
