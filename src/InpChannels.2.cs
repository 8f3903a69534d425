namespace Agilent.Vsa.Instrument
{
    using System;

    /// <summary>
    /// The input channel collection.
    /// </summary>
    public abstract class InpChannels : AnalyzerBase
    {
        /// <summary>
        /// Creates the input channel collection for an application.
        /// </summary>
        /// <param name="oApp">Owning application.</param>
        internal InpChannels( Application oApp )
            : base( oApp )
        {
        }

        /// <summary>
        /// Return the number of valid input channels.
        /// </summary>
        public abstract int Count { get; }

        /// <summary>
        /// Return channel item.
        /// </summary>
        /// <param name="index">Zero based index to the channel item.</param>
        /// <returns>Channel item.</returns>
        /// <exception cref="ArgumentOutOfRangeException">
        /// When index is out of range.
        /// </exception>
        public abstract InpChannel Item( int index );
    }
}
