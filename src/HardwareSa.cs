/*
 * Forwards hardware queries and settings of the scalar analyzer to TallalorVsaScalar.Hardware.
 * Each per-module value is addressed by a ModuleType and a channel number narrowed to short.
 * Overloads that take a new value return the previous one after writing, and several scalar
 * setters take the new value by reference. Named parameters are read and written as object, and
 * their names come back as a string array.
 */
namespace Agilent.Vsa.Instrument
{
    /// <summary>
    /// Hardware properties of the scalar analyzer measurement.
    /// </summary>
    internal class HardwareSa : Hardware
    {
        private TallalorVsaScalar.Hardware obj
        {
            get { return ((ApplicationSa)_oApp).obj.Measurement.Hardware; }
        }

        internal HardwareSa( Application oApp )
            : base( oApp )
        {
        }

        /// <summary>
        /// Each per-module query uses the pair hw and chan to choose the module. chan is narrowed
        /// to short without a range check.
        /// </summary>
        public override string Address( ModuleType hw, int chan )
        {
            return obj.get_Address( hw, (short)chan );
        }

        public override string DefaultAddress( bool simulate, ModuleType hw, int chan )
        {
            // The simulate flag is passed straight to the scalar query together with the module
            // and channel.
            return obj.get_DefaultAddress( simulate, hw, (short)chan );
        }

        public override string DriverRev( ModuleType hw, int chan )
        {
            return obj.get_DriverRev( hw, (short)chan );
        }

        public override bool EnableRefLock( ModuleType hw, int chan )
        {
            return obj.get_EnableRefLock( hw, (short)chan );
        }

        public override bool EnableRefLock( ModuleType hw, int chan, bool newVal )
        {
            bool previous = EnableRefLock( hw, chan );
            // newVal is this method's own copy. Passing it by reference gives it to the scalar
            // setter without letting any change made there reach the caller.
            obj.set_EnableRefLock( hw, (short)chan, ref newVal );
            return previous;
        }

        public override double ExtRefFreq( ModuleType hw, int chan )
        {
            return obj.get_ExtRefFreq( hw, (short)chan );
        }

        public override double ExtRefFreq( ModuleType hw, int chan, double newVal )
        {
            double previous = ExtRefFreq( hw, chan );
            obj.set_ExtRefFreq( hw, (short)chan, ref newVal );
            return previous;
        }

        public override bool ExtRefMaster( ModuleType hw, int chan )
        {
            return obj.get_ExtRefMaster( hw, (short)chan );
        }

        public override bool ExtRefMaster( ModuleType hw, int chan, bool newVal )
        {
            bool previous = ExtRefMaster( hw, chan );
            obj.set_ExtRefMaster( hw, (short)chan, ref newVal );
            return previous;
        }

        public override string FirmwareRev( ModuleType hw, int chan )
        {
            return obj.get_FirmwareRev( hw, (short)chan );
        }

        public override string Model( ModuleType hw, int chan )
        {
            return obj.get_Model( hw, (short)chan );
        }

        public override object Parameter( ModuleType hw, int chan, string name )
        {
            return obj.get_Parameter( hw, (short)chan, name );
        }

        public override object Parameter( ModuleType hw, int chan, string name, object newVal )
        {
            // The old value is read first so it can be returned. For a parameter holding 5,
            // Parameter(hw, 1, name, 7) returns 5 and then sends 7.
            object previous = Parameter( hw, chan, name );
            obj.set_Parameter( hw, (short)chan, name, newVal );
            return previous;
        }

        public override string[] ParameterNames( ModuleType hw, int chan )
        {
            // The inherited ToArray helper converts the scalar result into an array with string as
            // its element type, and the cast then gives string[].
            return (string[])ToArray( obj.get_ParameterNames( hw, (short)chan ), typeof( string ) );
        }

        public override bool SaveAddresses
        {
            get { return obj.SaveAddresses; }
            set { obj.SaveAddresses = value; }
        }

        public override string SavedAddress( ModuleType hw, int chan )
        {
            return obj.get_SavedAddress( hw, (short)chan );
        }

        public override bool SelectDefault
        {
            get { return obj.SelectDefault; }
            set { obj.SelectDefault = value; }
        }

        public override string SerialNumber( ModuleType hw, int chan )
        {
            return obj.get_SerialNumber( hw, (short)chan );
        }

        public override void SetAddressesMultiChan( string[] adc, string[] converter, string[] input, string source )
        {
            // The three address arrays and the source address go to the scalar object unchanged,
            // in one call. No length or null check is made here.
            obj.SetAddressesMultiChan( adc, converter, input, source );
        }

        public override bool Simulate
        {
            // Simulate is only read here; DefaultAddress takes its own simulate flag on each call.
            get { return obj.Simulate; }
        }
    }
}
