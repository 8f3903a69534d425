namespace Agilent.Vsa.Instrument
{
    using System;

    /// <summary>
    /// Accesses hardware properties of VSA.
    /// </summary>
    public abstract partial class Hardware : AnalyzerBase
    {
        /// <summary>
        /// Creates the hardware object for an application.
        /// </summary>
        /// <param name="oApp">Owning application.</param>
        internal Hardware( Application oApp )
            : base( oApp )
        {
        }

        /// <summary>
        /// Query hardware address.
        /// </summary>
        /// <param name="hw">Type of hardware module.</param>
        /// <param name="chan">Channel (or 0 for DAC).</param>
        /// <returns>The module address.</returns>
        public abstract string Address( ModuleType hw, int chan );

        /// <summary>
        /// Query hardware default address.
        /// </summary>
        /// <param name="simulate">
        /// true to used a hardware simulator instead of real hardware.
        /// false to use real hardware.
        /// </param>
        /// <param name="hw">Type of hardware module.</param>
        /// <param name="chan">Channel (or 0 for DAC).</param>
        /// <returns>The default module address.</returns>
        public abstract string DefaultAddress( bool simulate, ModuleType hw, int chan );

        /// <summary>
        /// Query hardware driver version.
        /// </summary>
        /// <param name="hw">Type of hardware module.</param>
        /// <param name="chan">Channel (or 0 for DAC).</param>
        /// <returns>The driver revision.</returns>
        public abstract string DriverRev( ModuleType hw, int chan );

        /// <summary>
        /// Query if the internal and external references are locked.
        /// </summary>
        /// <param name="hw">Type of hardware module.</param>
        /// <param name="chan">Channel (or 0 for DAC).</param>
        /// <returns>Return true for enable reference locking.</returns>
        public abstract bool EnableRefLock( ModuleType hw, int chan );

        /// <summary>
        /// Enable reference locking.
        /// </summary>
        /// <param name="hw">Type of hardware module.</param>
        /// <param name="chan">Channel (or 0 for DAC).</param>
        /// <param name="newVal">true to enable reference locking.</param>
        /// <returns>Return old value for true for enable reference locking.</returns>
        public abstract bool EnableRefLock( ModuleType hw, int chan, bool newVal );

        /// <summary>
        /// Query external reference frequency.
        /// </summary>
        /// <param name="hw">Type of hardware module.</param>
        /// <param name="chan">Channel (or 0 for DAC).</param>
        /// <returns>Return the frequency of the external reference.</returns>
        public abstract double ExtRefFreq( ModuleType hw, int chan );

        /// <summary>
        /// Change external reference frequency.
        /// </summary>
        /// <param name="hw">Type of hardware module.</param>
        /// <param name="chan">Channel (or 0 for DAC).</param>
        /// <param name="newVal">New value for the external reference frequency.</param>
        /// <returns>Return previous frequency of the external reference.</returns>
        public abstract double ExtRefFreq( ModuleType hw, int chan, double newVal );

        /// <summary>
        /// Query to see if the module will use an external reference.
        /// </summary>
        /// <param name="hw">Type of hardware module.</param>
        /// <param name="chan">Channel (or 0 for DAC).</param>
        /// <returns>Return true to use the external reference.</returns>
        public abstract bool ExtRefMaster( ModuleType hw, int chan );

        /// <summary>
        /// Query to see if the module will use an external reference.
        /// </summary>
        /// <param name="hw">Type of hardware module.</param>
        /// <param name="chan">Channel (or 0 for DAC).</param>
        /// <param name="newVal">New value.</param>
        /// <returns>Return old value for true for use an external reference.</returns>
        public abstract bool ExtRefMaster( ModuleType hw, int chan, bool newVal );

        /// <summary>
        /// Query firmware revision.
        /// </summary>
        /// <param name="hw">Type of hardware module.</param>
        /// <param name="chan">Channel (or 0 for DAC).</param>
        /// <returns>The firmware revision.</returns>
        public abstract string FirmwareRev( ModuleType hw, int chan );


        /// <summary>
        /// Query model.
        /// </summary>
        /// <param name="hw">Type of hardware module.</param>
        /// <param name="chan">Channel (or 0 for DAC).</param>
        /// <returns>The model string.</returns>
        public abstract string Model( ModuleType hw, int chan );

        /// <summary>
        /// Access virtual hardware parameters by name
        /// </summary>
        /// <param name="hw">Type of hardware module of interest.</param>
        /// <param name="chan">
        /// Channel of interest.  Only used for channel-specific virtual hardware.
        /// </param>
        /// <param name="name">
        /// Name of hardware parameter.  This parameter is case-sensitive.
        /// </param>
        /// <returns>Parameter value.</returns>
        public abstract object Parameter( ModuleType hw, int chan, string name );

        /// <summary>
        /// Set virtual hardware parameters by name
        /// </summary>
        /// <param name="hw">Type of hardware module of interest.</param>
        /// <param name="chan">
        /// Channel of interest.  Only used for channel-specific virtual hardware.
        /// </param>
        /// <param name="name">
        /// Name of hardware parameter.  This parameter is case-sensitive.
        /// </param>
        /// <param name="newVal">The New value to change the parameter to.</param>
        /// <returns>Previous parameter value.</returns>
        public abstract object Parameter( ModuleType hw, int chan, string name, object newVal );

        /// <summary>
        /// Gets a list of parameter names that can be accessed through the Parameter method.
        /// </summary>
        /// <param name="hw">Type of hardware module of interest.</param>
        /// <param name="chan">
        /// Channel of interest.  Only used for channel-specific virtual hardware.
        /// </param>
        /// <returns>String array of parameter names.</returns>
        public abstract string[] ParameterNames( ModuleType hw, int chan );

        /// <summary>
        /// Save module address.
        /// </summary>
        public abstract bool SaveAddresses { get; set; }

        /// <summary>
        /// Query saved address.
        /// </summary>
        /// <param name="hw">Type of hardware module.</param>
        /// <param name="chan">Channel (or 0 for DAC).</param>
        /// <returns>The address.</returns>
        public abstract string SavedAddress( ModuleType hw, int chan );

        /// <summary>
        /// Select default module address.
        /// </summary>
        public abstract bool SelectDefault { get; set; }

        /// <summary>
        /// Query serial number.
        /// </summary>
        /// <param name="hw">Type of hardware module.</param>
        /// <param name="chan">Channel (or 0 for DAC).</param>
        /// <returns>The serial number.</returns>
        public abstract string SerialNumber( ModuleType hw, int chan );

        /// <summary>
        /// Set multichannel address.
        /// </summary>
        /// <param name="adc">Digitizer hardware resources to use (one per channel).</param>
        /// <param name="converter">Analyzer converter hardware resources to use (one per channel).</param>
        /// <param name="input">Analyzer input hardware resources to use (one per channel).</param>
        /// <param name="source">Frequency reference signal source (and power supply to it).</param>
        public abstract void SetAddressesMultiChan( string[] adc, string[] converter, string[] input, string source );

        /// <summary>
        /// Query simulation flag.
        /// </summary>
        public abstract bool Simulate { get; }
    }
}
