namespace Agilent.Vsa.Instrument
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;

    /// <summary>
    /// The VSA calibration functions.
    /// </summary>
    public abstract class Calibration : AnalyzerBase, IEquatable<Calibration>
    {
        /// <summary>
        /// Creates the calibration object for an application.
        /// </summary>
        /// <param name="oApp">Owning application.</param>
        internal Calibration( Application oApp )
            : base( oApp )
        {
        }

        /// <summary>
        /// Perform Calibration
        /// </summary>
        public abstract void Calibrate();

        /// <summary>
        /// External or Internal Calibration
        /// </summary>
        /// <returns>The CRTN.</returns>
        public abstract bool CrtnEnable { get; set; }

        /// <summary>
        /// Query DC offset calibration
        /// </summary>
        /// <param name="chan">Zero-based index for channel.</param>
        /// <returns>The DC offset value.</returns>
        public abstract double DcOffset( int chan );

        /// <summary>
        /// Change DC offset calibration
        /// </summary>
        /// <param name="chan">Zero-based index for channel.</param>
        /// <param name="newValue">New DC offset value.</param>
        /// <returns>The previous DC offset value.</returns>
        public abstract double DcOffset( int chan, double newValue );

        /// <summary>
        /// Query Delay calibration
        /// </summary>
        /// <param name="chan">Zero-based index for channel.</param>
        /// <returns>The delay.</returns>
        public abstract double Delay( int chan );

        /// <summary>
        /// Change delay calibration
        /// </summary>
        /// <param name="chan">Zero-based index for channel.</param>
        /// <param name="newValue">New delay.</param>
        /// <returns>The previous delay value.</returns>
        public abstract double Delay( int chan, double newValue );

        /// <summary>
        /// Determine whether an external constant is used.
        /// </summary>
        /// <param name="chan">Zero-based index for channel.</param>
        /// <returns>Return true to use an external constant.</returns>
        public abstract bool ExtConstChanEnable( int chan );

        /// <summary>
        /// Change whether the external constant overrides the table lookup.
        /// </summary>
        /// <param name="chan">Zero-based index for channel.</param>
        /// <param name="newValue">Set true to use an external constant.</param>
        /// <returns>The previous value.</returns>
        public abstract bool ExtConstChanEnable( int chan, bool newValue );

        /// <summary>
        /// External converter bandwidth
        /// </summary>
        public abstract double ExtConverterBW { get; }

        /// <summary>
        /// External converter center frequency
        /// </summary>
        public abstract double ExtConverterCF { get; }

        /// <summary>
        /// External converter IF
        /// </summary>
        public abstract double ExtConverterIF { get; }

        /// <summary>
        /// Query gain calibration
        /// </summary>
        /// <param name="chan">Zero-based index for channel.</param>
        /// <returns>The relative gain value in dB.</returns>
        public abstract double Gain( int chan );

        /// <summary>
        /// Change gain calibration
        /// </summary>
        /// <param name="chan">Zero-based index for channel.</param>
        /// <param name="newValue">New relative gain in dB.</param>
        /// <returns>The previous gain value in dB.</returns>
        public abstract double Gain( int chan, double newValue );

        /// <summary>
        /// IF external channel status
        /// </summary>
        /// <param name="chan">Zero-based index for channel.</param>
        /// <returns>Return true to enable.</returns>
        public abstract bool IfExtChanEnable( int chan );

        /// <summary>
        /// Turn on or off an IF external cal file
        /// </summary>
        /// <param name="chan">Zero-based index for channel.</param>
        /// <param name="newValue">Set true to enable.</param>
        /// <returns>The previous value.</returns>
        public abstract bool IfExtChanEnable( int chan, bool newValue );

        /// <summary>
        /// Query IF external channel file name
        /// </summary>
        /// <param name="chan">Zero-based index for channel.</param>
        /// <returns>The filename.</returns>
        public abstract string IfExtChanFile( int chan );

        /// <summary>
        /// Change IF external channel file name
        /// </summary>
        /// <param name="chan">Zero-based index for channel.</param>
        /// <param name="newValue">New filename.</param>
        /// <returns>The previous filename.</returns>
        public abstract string IfExtChanFile( int chan, string newValue );

        /// <summary>
        /// Whether the mirror frequency is calibrated out.
        /// </summary>
        public abstract bool MirrorFreq { get; }

        /// <summary>
        /// RF external channel status
        /// </summary>
        /// <param name="chan">Zero-based index for channel.</param>
        /// <returns>Return true to enable.</returns>
        public abstract bool RfExtChanEnable( int chan );

        /// <summary>
        /// Turn on or off an RF external cal file
        /// </summary>
        /// <param name="chan">Zero-based index for channel.</param>
        /// <param name="newValue">Set true to enable.</param>
        /// <returns>The previous value.</returns>
        public abstract bool RfExtChanEnable( int chan, bool newValue );

        /// <summary>
        /// Query RF external channel file name
        /// </summary>
        /// <param name="chan">Zero-based index for channel.</param>
        /// <returns>The filename.</returns>
        public abstract string RfExtChanFile( int chan );

        /// <summary>
        /// Change RF external channel file name
        /// </summary>
        /// <param name="chan">Zero-based index for channel.</param>
        /// <param name="newValue">New filename.</param>
        /// <returns>The previous filename.</returns>
        public abstract string RfExtChanFile( int chan, string newValue );

        /// <summary>
        /// Perform Start Calibration
        /// </summary>
        public abstract void StartCalibrate();

        /// <summary>
        /// External converter flag
        /// </summary>
        public abstract bool UseExtConverter { get; }

        /// <summary>
        /// Test to see if two objects are equal.
        /// </summary>
        /// <param name="obj">Other object to test equality.</param>
        /// <returns>Boolean result of the test.</returns>
        /// <exception cref="ArgumentNullException">If obj is null.</exception>
        public override bool Equals(object obj)
        {
            // A shortcut for the same instance; it also keeps self-comparison from reading every
            // property through COM.
            if (object.ReferenceEquals(this, obj))
                return true;

            // Unlike the usual Equals contract, a null argument throws instead of returning false.
            if (obj == null)
                throw new ArgumentNullException("obj");

            // Different subclasses:
            if (obj.GetType() == this.GetType())
                return this.Equals((Calibration)obj);

            // Objects of another runtime type are never equal, even when they derive from
            // Calibration.
            return false;
        }

        /// <summary>
        /// Test to see if two objects are equal.
        /// </summary>
        /// <param name="other">Other object to test equality.</param>
        /// <returns>Boolean result of the test.</returns>
        /// <exception cref="ArgumentNullException">If other is null.</exception>
        public bool Equals(Calibration other)
        {
            // Identity shortcut; skips the property-by-property comparison below.
            if (object.ReferenceEquals(this, other))
                return true;

            // A null argument throws rather than returning false, matching Equals(object).
            if (other == null)
                throw new ArgumentNullException("other");

            // Every public property of the runtime type is compared, so each getter runs against
            // the analyzer for both objects. Only properties count; values read through methods
            // with a channel argument are not compared.
            foreach (PropertyInfo pi in this.GetType().GetProperties())
            {
                // Properties that take index parameters would fail here, because no index
                // arguments are passed.
                object thisValue = pi.GetValue(this, BindingFlags.GetProperty, null, null, null);
                object otherValue = pi.GetValue(other, BindingFlags.GetProperty, null, null, null);

                // Boxed values are compared with object.Equals, so two doubles must match exactly,
                // and a reference-type property such as Application compares by its own Equals.
                if (!object.Equals(thisValue, otherValue))
                    return false;
            }

            // True when there are no public properties as well as when all of them match.
            return true;
        }

        /// <summary>
        /// Hash function for this class.
        /// </summary>
        /// <returns>Hash code.</returns>
        [ExcludeFromCodeCoverage]
        public override int GetHashCode()
        {
            // Hashing falls back to the base class while Equals compares property values, so two
            // objects that compare equal can hash differently.
            return base.GetHashCode();
        }
    }
}
