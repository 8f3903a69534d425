namespace Agilent.Vsa.Instrument
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;

    /// <summary>
    /// Data Registers object for VSA measurement.
    /// </summary>
    public abstract partial class DataReg : AnalyzerBase, IEquatable<DataReg>
    {
        /// <summary>
        /// Test to see if two objects are equal.
        /// </summary>
        /// <param name="obj">Other object to test equality.</param>
        /// <returns>Boolean result of the test.</returns>
        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(this, obj))
                return true;

            // A null argument is never equal.
            if (obj == null)
                return false;

            // Different subclasses:
            if (obj.GetType() == this.GetType())
                return this.Equals((DataReg)obj);

            // A different runtime type is never equal.
            return false;
        }

        /// <summary>
        /// Test to see if two objects are equal.
        /// </summary>
        /// <param name="other">Other object to test equality.</param>
        /// <returns>Boolean result of the test.</returns>
        public bool Equals(DataReg other)
        {
            if (object.ReferenceEquals(this, other))
                return true;

            if (other == null)
                return false;

            // Only public properties of the runtime type are compared, each read through COM for
            // both registers.
            foreach (PropertyInfo pi in this.GetType().GetProperties())
            {
                object thisValue = pi.GetValue(this, BindingFlags.GetProperty, null, null, null);
                object otherValue = pi.GetValue(other, BindingFlags.GetProperty, null, null, null);

                if (!object.Equals(thisValue, otherValue))
                    return false;
            }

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
