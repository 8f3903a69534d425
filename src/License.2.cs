namespace Agilent.Vsa.Instrument
{
    using System.ComponentModel;

    /// <summary>
    /// Instrument license object.
    /// </summary>
    public abstract partial class License : AnalyzerBase
    {
        /// <summary>
        /// Creates the license object for an application.
        /// </summary>
        /// <param name="oApp">Owning application.</param>
        internal License( Application oApp )
            : base( oApp )
        {
        }

        /// <summary>
        /// Query level.
        /// </summary>
        public abstract int Level { get; }

        /// <summary>
        /// Query level name.
        /// </summary>
        public abstract string LevelName { get; }

        /// <summary>
        /// Option any A or B enable.
        /// </summary>
        /// <param name="opt">Option of interest.</param>
        /// <returns>If either A or B are enabled.</returns>
        public abstract bool OptionAnyEnable( OptionType opt );

        /// <summary>
        /// Query option code string.
        /// </summary>
        /// <param name="opt">Option of interest.</param>
        /// <returns>Option code string.</returns>
        public abstract string OptionCode( OptionType opt );

        /// <summary>
        /// Number of options.
        /// </summary>
        public abstract int OptionCount { get; }

        /// <summary>
        /// Option enable.
        /// </summary>
        /// <param name="opt">Option of interest.</param>
        /// <returns>Whether the option is enabled.</returns>
        public abstract bool OptionEnable( OptionType opt );

        /// <summary>
        /// Option name.
        /// </summary>
        /// <param name="opt">Option of interest.</param>
        /// <returns>Option name.</returns>
        public abstract string OptionName( OptionType opt );

        /// <summary>
        /// Enter license information
        /// </summary>
        /// <param name="value1">Upper 8 hex digits.</param>
        /// <param name="value2">Lower 8 hex digits.</param>
        /// <param name="value3">
        /// May be used to input string containing options to be authorized. Exact requirements will vary.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public abstract void KeyTo( int value1, int value2, string value3 );
    }
}
