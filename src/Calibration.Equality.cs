namespace Agilent.Vsa.Instrument
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;

    /// <summary>
    /// The VSA calibration functions.
    /// </summary>
    public abstract partial class Calibration : AnalyzerBase, IEquatable<Calibration>
    {
        /// <summary>
        /// Test to see if two objects are equal.
        /// </summary>
        /// <param name="obj">Other object to test equality.</param>
        /// <returns>Boolean result of the test.</returns>
        public override bool Equals(object obj)
        {
            // A shortcut for the same instance; it also keeps self-comparison from reading every
            // property through COM.
            if (object.ReferenceEquals(this, obj))
                return true;

            // A null argument is never equal.
            if (obj == null)
                return false;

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
        public bool Equals(Calibration other)
        {
            // Identity shortcut; skips the property-by-property comparison below.
            if (object.ReferenceEquals(this, other))
                return true;

            // A null argument is never equal, matching Equals(object).
            if (other == null)
                return false;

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
            // Objects that compare equal have the same runtime type, so they hash alike.
            return this.GetType().GetHashCode();
        }
    }
}
