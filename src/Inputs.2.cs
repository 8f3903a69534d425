namespace Agilent.Vsa.Instrument
{
    /// <summary>
    /// Inputs class containing input channels and trigger sub-objects.
    /// </summary>
    public abstract partial class Inputs : AnalyzerBase
    {
        /// <summary>
        /// Creates the inputs object for an application.
        /// </summary>
        /// <param name="oApp">Owning application.</param>
        internal Inputs( Application oApp )
            : base( oApp )
        {
        }

        /// <summary>
        /// Determines if inputs are used as a single channel or dual channel
        /// </summary>
        public abstract ChannelConfigType ChannelConfig { get; set;}

        /// <summary>
        /// Collection access links to the channel sub-objects.
        /// </summary>
        public abstract InpChannels InpChannels { get; }

        /// <summary>
        /// Trigger sub-object.
        /// </summary>
        public abstract Trigger Trigger { get; }
    }
}
