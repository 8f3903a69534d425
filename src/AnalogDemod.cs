using System;

namespace Agilent.Vsa.Instrument
{
    /// <summary>
    /// Sub object of the instrument application residing in an analyzer thread that is shared by all measurements of that type.
    /// </summary>
    /// <remarks>See Also
    ///    <seealso cref="Agilent.Vsa.Instrument.Application">Object Home</seealso>
    /// </remarks>
    public partial class AnalogDemod : AnalyzerBase
    {
        #region " Sub New "
        /// <summary>
        /// The parameterless constructor leaves _oApp null, so CachedObject calls from such an
        /// instance throw.
        /// </summary>
        internal AnalogDemod() : base() { }
        internal AnalogDemod(Application oApp) : base(oApp) { }
        #endregion
        
       #region " Enums "

        /// <summary>
        /// Represents the AM units format.
        /// </summary>
        public enum AMUnitType
        {
            AM,
            Percent
        };
        #endregion
    }
}
