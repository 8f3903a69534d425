namespace Agilent.Vsa.Instrument
{
    using System;
    using System.Diagnostics;
    using System.Drawing;

    /// <summary>
    /// The display controls the graphical view of the VSA instrument.
    /// </summary>
    public abstract partial class Display : AnalyzerBase
    {
        /// <summary>
        /// Creates the display object for an application.
        /// </summary>
        /// <param name="oApp">Owning application.</param>
        internal Display( Application oApp )
            : base( oApp )
        {
        }

        /// <summary>
        /// Query Display color
        /// </summary>
        /// <param name="what">Select parameter to query.</param>
        /// <param name="traceNum">Select trace number to query.</param>
        /// <returns>Color.</returns>
        /// <exception cref="ArgumentOutOfRangeException">
        /// What is "TraceColor" and traceIndex is not 0..5.
        /// </exception>
        public abstract Color Color(ColorType what, int traceNum);

        /// <summary>
        /// Change Display color
        /// </summary>
        /// <param name="what">Select parameter to change.</param>
        /// <param name="traceNum">
        /// Select trace number to change.  With all but TraceColor, this argument is ignored.
        /// </param>
        /// <param name="newColor">New color.</param>
        /// <returns>Previous color</returns>
        /// <exception cref="ArgumentOutOfRangeException">
        /// What is "TraceColor" and traceIndex is not 0..5.
        /// </exception>
        public abstract Color Color(ColorType what, int traceNum, Color newColor);

        /// <summary>
        /// Total number of colors that are mapped.
        /// </summary>
        public abstract int ColorCount { get; }

        /// <summary>
        /// Query Display font
        /// </summary>
        /// <param name="what">Select parameter to query.</param>
        /// <returns>The font.</returns>
        public abstract Font Font(FontType what);

        /// <summary>
        /// Change Display font
        /// </summary>
        /// <param name="what">Select parameter to query.</param>
        /// <param name="newFont">New font.</param>
        /// <returns>The previous font.</returns>
        public abstract Font Font(FontType what, Font newFont);

        /// <summary>
        /// Determines if a given color is mapped for trace colors.
        /// </summary>
        /// <param name="what">Determine if this type is mapped.</param>
        /// <returns>True if the color type a color that can be mapped.</returns>
        public abstract bool IsColorByTrace(ColorType what);

        /// <summary>
        /// Query Map User color
        /// </summary>
        /// <param name="index">
        /// Select trace number to query. Careful! Only the index list that is 
        /// returned by the collection is read properly.
        /// </param>
        /// <returns>The element color.</returns>
        public abstract Color MapUserColor(int index);

        /// <summary>
        /// Change Map User color
        /// </summary>
        /// <param name="index">Select trace number to query.</param>
        /// <param name="newColor">New color.</param>
        /// <returns>The previous color.</returns>
        public abstract Color MapUserColor(int index, Color newColor);

        /// <summary>
        /// Total number of user colors that can be mapped
        /// </summary>
        public abstract int MapUserColorCount { get; set; }

        /// <summary>
        /// Set of colors that are available of mapping.  This will 
        /// always return a full set of available colors
        /// </summary>
        public abstract Color[] MapUserColorData { get; }

        /// <summary>
        /// Sent the set of colors to the instrument.
        /// </summary>
        /// <param name="colorArray">
        /// Full set of user mapping colors to change to.
        /// </param>
        public abstract void MapUserColorDataSet(Color[] colorArray);

        /// <summary>
        /// Total number of colors that can be mapped for user colors
        /// </summary>
        public abstract int MapUserColorMaxCount { get; }

        /// <summary>
        /// Display Menu Bar or Hidden
        /// </summary>
        public abstract bool MenuVisible { get; set; }
        
        /// <summary>
        /// Recall display state from file.
        /// </summary>
        /// <param name="filename">Filename to recall from.</param>
        public abstract void RecallFile( string filename );

        /// <summary>
        /// Recall user map color file.
        /// </summary>
        /// <param name="filename">Filename to recall from.</param>
        public abstract void RecallMapUserColorFile( string filename );

        /// <summary>
        /// Save display state to file.
        /// </summary>
        /// <param name="filename">Filename to save to.</param>
        public abstract void SaveFile( string filename );

        /// <summary>
        /// Save map user file.
        /// </summary>
        /// <param name="filename">Filename to save to.</param>
        public abstract void SaveMapUserColorFile( string filename );

        /// <summary>
        /// Restore the colors, fonts and other display settings to
        /// the state that the measurement was installed in.
        /// </summary>
        public abstract void Default();

        /// <summary>
        /// Resets the Custom Trace Colors to their default values. Does NOT
        /// (re)define them to be custom.
        /// </summary>
        public abstract void DefaultMapUserColor();

        /// <summary>
        /// Display Status bar
        /// </summary>
        public abstract bool StatusVisible { get; set; }

        /// <summary>
        /// Traces collection for display object.
        /// </summary>
        public abstract Traces Traces { get; }
    }
}
