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

        #region " Members "
        /// <summary>
        /// Gets whether AM demodulation is on for the given channel.
        /// </summary>
        public virtual bool AM(int chan)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Turns AM demodulation on or off for the given channel and returns the value it replaces.
        /// </summary>
        public virtual bool AM(int chan, bool newValue)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets the AM units format of the given channel.
        /// </summary>
        public virtual AMUnitType AMUnit(int chan)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Sets the AM units format of the given channel and returns the value it replaces.
        /// </summary>
        public virtual AMUnitType AMUnit(int chan, AMUnitType newValue)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets whether FM demodulation is on for the given channel.
        /// </summary>
        public virtual bool FM(int chan)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Turns FM demodulation on or off for the given channel and returns the value it replaces.
        /// </summary>
        public virtual bool FM(int chan, bool newValue)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets whether automatic carrier frequency search is on for the given channel.
        /// </summary>
        public virtual bool FreqAuto(int chan)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Turns automatic carrier frequency search on or off for the given channel and returns the
        /// value it replaces.
        /// </summary>
        public virtual bool FreqAuto(int chan, bool newValue)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets whether automatic carrier phase search is on for the given channel.
        /// </summary>
        public virtual bool PhaseAuto(int chan)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Turns automatic carrier phase search on or off for the given channel and returns the
        /// value it replaces.
        /// </summary>
        public virtual bool PhaseAuto(int chan, bool newValue)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets whether PM demodulation is on for the given channel.
        /// </summary>
        public virtual bool PM(int chan)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Turns PM demodulation on or off for the given channel and returns the value it replaces.
        /// </summary>
        public virtual bool PM(int chan, bool newValue)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
