namespace Agilent.Vsa.Instrument
{
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// This class allows programmatic access to the macros.
    /// </summary>
    public abstract class Macros : AnalyzerBase
    {
        /// <summary>
        /// Creates the macros collection for an application.
        /// </summary>
        /// <param name="oApp">Owning application.</param>
        internal Macros( Application oApp )
            : base( oApp )
        {
        }

        /// <summary>
        /// Check macro syntax.
        /// </summary>
        /// <param name="code">Code to check.</param>
        public abstract void CheckSyntax( string code );

        /// <summary>
        /// The number of macros.
        /// </summary>
        public abstract int Count { get; }


        /// <summary>
        /// Retrieves the macro by index number.
        /// </summary>
        /// <param name="index">Macro index number.</param>
        /// <returns>The macro item.</returns>
        public abstract Macro Item( int index );

        /// <summary>
        /// Retrieves the macro by name.
        /// </summary>
        /// <param name="name">Macro name.</param>
        /// <returns>The macro item.</returns>
        public abstract Macro Item( string name );

        /// <summary>
        /// Creates a new macro and assigns it a default name.
        /// </summary>
        /// <returns>New macro item.</returns>
        public abstract Macro NewMacro();

        /// <summary>
        /// Creates a new macro with the specified name.
        /// </summary>
        /// <param name="name">The macro name.</param>
        /// <returns>New macro item.</returns>
        public abstract Macro NewMacro( string name );

        /// <summary>
        /// Remove all macros pertaining to the current measurement.
        /// </summary>
        public abstract void RemoveAll();

        /// <summary>
        /// Stops any running macros.
        /// </summary>
        public abstract void Reset();
    }
}
