using System.Windows.Forms;

namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// Class to control Hardware. All of the type properties and methods use the 1 correction channel.
	/// Use the "X" methods to specify channel.
	/// Valid channels go from 1 to the maximum number of analog input channels.
	/// </summary>
	public abstract class Hardware : AnalyzerBase
	{

		/// <summary>
		/// internal constructor
		/// </summary>
		internal Hardware() : base()
		{
		}
		/// <summary>
		/// The application is handed to AnalyzerBase, which the overrides use to reach the
		/// analyzer.
		/// </summary>
		/// <param name="oApp">Owning application.</param>
		internal Hardware(Application oApp) : base(oApp)
		{
		}

		/// <summary>
		/// Gets the adapter address associated with the specified hardware type.
		/// </summary>
        /// <param name="hw">Hardware type</param>
		public string Address(ModuleType hw)
		{
			// Forwards to channel 1, like every other single-argument overload in this class. A
			// caller with a second channel must use the overload that takes chan.
			return Address(hw, 1);
		}

		/// <summary>
		/// Gets the adapter address associated with the specified hardware type and channel.
		/// </summary>
		/// <param name="hw">Type of hardware module.</param>
		/// <param name="chan">Channel (or 0 for DAC).</param>
		/// <returns>The module address.</returns>
		virtual public string Address(ModuleType hw, int chan)
		{
			throw new System.NotImplementedException();
		}

		/// <summary>
		/// Reads the default address for the specified module type from the registry
		/// If Simulate is true, reads the simulated default address
		/// </summary>
		/// <param name="simulate">True: simulate</param>
        /// <param name="hw">Hardware type</param>
		public string DefaultAddress(bool simulate, ModuleType hw)
		{
			// Forwards to channel 1. The simulate flag picks which stored default is read.
			return DefaultAddress(simulate, hw, 1);
		}

		/// <summary>
		/// Reads the default address for the specified module type and channel from the registry
		/// If Simulate is true, reads the simulated default address
		/// </summary>
		/// <param name="simulate">
		/// true to used a hardware simulator instead of real hardware.
		/// false to use real hardware.
		/// </param>
		/// <param name="hw">Type of hardware module.</param>
		/// <param name="chan">Channel (or 0 for DAC).</param>
		/// <returns>The default module address.</returns>
		virtual public string DefaultAddress(bool simulate, ModuleType hw, int chan)
		{
			throw new System.NotImplementedException();
		}

		/// <summary>
		/// Reads the driver revision string if the specified data hardware is supported (executable only)
		/// </summary>
        /// <param name="hw">Hardware type</param>
		public string DriverRev(ModuleType hw)
		{
			// Forwards to channel 1.
			return DriverRev(hw, 1);
		}

		/// <summary>
		/// Reads the driver revision string if the specified data hardware and channel are supported (executable only)
		/// </summary>
		/// <param name="hw">Type of hardware module.</param>
		/// <param name="chan">Channel (or 0 for DAC).</param>
		/// <returns>The driver revision.</returns>
		virtual public string DriverRev(ModuleType hw, int chan)
		{
			throw new System.NotImplementedException();
		}
        
		/// <summary>
		/// Gets the analog HW Search Reflock Enable state
		/// </summary>
        /// <param name="hw">Hardware type</param>
		public bool EnableRefLock(ModuleType hw)
		{
			// Getter overload: the same name with a bool newVal argument is the setter.
			return EnableRefLock(hw, 1);
		}

		/// <summary>
		/// Gets the analog HW Search Reflock Enable state
		/// </summary>
		/// <param name="hw">Type of hardware module.</param>
		/// <param name="chan">Channel (or 0 for DAC).</param>
		/// <returns>Return true for enable reference locking.</returns>
		virtual public bool EnableRefLock(ModuleType hw, int chan)
		{
			throw new System.NotImplementedException();
		}

		/// <summary>
		/// Sets the analog HW Search Reflock Enable state
		/// </summary>
        /// <param name="hw">Hardware type</param>
		public bool EnableRefLock(ModuleType hw, bool newVal)
		{
			// The setter returns a bool, so callers can see the state in force before the write.
			return EnableRefLock(hw, 1, newVal);
		}

		/// <summary>
		/// Sets the analog HW Search Reflock Enable state
		/// </summary>
		/// <param name="hw">Type of hardware module.</param>
		/// <param name="chan">Channel (or 0 for DAC).</param>
		/// <param name="newVal">true to enable reference locking.</param>
		/// <returns>Return old value for true for enable reference locking.</returns>
		virtual public bool EnableRefLock(ModuleType hw, int chan, bool newVal)
		{
			throw new System.NotImplementedException();
		}

		/// <summary>
		/// Gets the external reference frequency if the specified analog hardware is supported
		/// </summary>
        /// <param name="hw">Hardware type</param>
		public double ExtRefFreq(ModuleType hw)
		{
			// Forwards to channel 1.
			return ExtRefFreq(hw, 1);
		}

		/// <summary>
		/// Gets the external reference frequency if the specified analog hardware and channel are supported
		/// </summary>
		/// <param name="hw">Type of hardware module.</param>
		/// <param name="chan">Channel (or 0 for DAC).</param>
		/// <returns>Return the frequency of the external reference.</returns>
		virtual public double ExtRefFreq(ModuleType hw, int chan)
		{
			throw new System.NotImplementedException();
		}

		/// <summary>
		/// Sets the external reference frequency if the specified analog hardware is supported
		/// </summary>
        /// <param name="hw">Hardware type</param>
		public double ExtRefFreq(ModuleType hw, double newVal)
		{
			// Forwards to channel 1 and returns the frequency the override reports before the
			// write.
			return ExtRefFreq(hw, 1, newVal);
		}

		/// <summary>
		/// Sets the external reference frequency if the specified analog hardware and channel are supported
		/// </summary>
		/// <param name="hw">Type of hardware module.</param>
		/// <param name="chan">Channel (or 0 for DAC).</param>
		/// <param name="newVal">New value for the external reference frequency.</param>
		/// <returns>Return previous frequency of the external reference.</returns>
		virtual public double ExtRefFreq(ModuleType hw, int chan, double newVal)
		{
			throw new System.NotImplementedException();
		}

		/// <summary>
		/// Gets the master/slave timebase state of the specified analog data hardware if is supported
		/// </summary>
        /// <param name="hw">Hardware type</param>
		public bool ExtRefMaster(ModuleType hw)
		{
			// Forwards to channel 1.
			return ExtRefMaster(hw, 1);
		}

		/// <summary>
		/// Gets the master/slave timebase state of the specified analog data hardware and channel if is supported
		/// </summary>
		/// <param name="hw">Type of hardware module.</param>
		/// <param name="chan">Channel (or 0 for DAC).</param>
		/// <returns>Return true to use the external reference.</returns>
		virtual public bool ExtRefMaster(ModuleType hw, int chan)
		{
			throw new System.NotImplementedException();
		}

		/// <summary>
		/// Sets the master/slave timebase state of the specified analog data hardware if is supported
		/// </summary>
        /// <param name="hw">Hardware type</param>
		public bool ExtRefMaster(ModuleType hw, bool newVal)
		{
			// Forwards to channel 1 and returns the state reported before the write.
			return ExtRefMaster(hw, 1, newVal);
		}

		/// <summary>
		/// Sets the master/slave timebase state of the specified analog data hardware and channel if is supported
		/// </summary>
		/// <param name="hw">Type of hardware module.</param>
		/// <param name="chan">Channel (or 0 for DAC).</param>
		/// <param name="newVal">New value.</param>
		/// <returns>Return old value for true for use an external reference.</returns>
		virtual public bool ExtRefMaster(ModuleType hw, int chan, bool newVal)
		{
			throw new System.NotImplementedException();
		}

		/// <summary>
		/// Reads the firmware revision string if the specified hardware is supported (executable only)
		/// </summary>
        /// <param name="hw">Hardware type</param>
		public string FirmwareRev(ModuleType hw)
		{
			// Forwards to channel 1.
			return FirmwareRev(hw, 1);
		}

		/// <summary>
		/// Reads the firmware revision string if the specified hardware and channel are supported (executable only)
		/// </summary>
		/// <param name="hw">Type of hardware module.</param>
		/// <param name="chan">Channel (or 0 for DAC).</param>
		/// <returns>The firmware revision.</returns>
		virtual public string FirmwareRev(ModuleType hw, int chan)
		{
			throw new System.NotImplementedException();
		}

		/// <summary>
		/// Gets the model number of the specified hardware and channel
		/// </summary>
		/// <param name="hw">Type of hardware module.</param>
		/// <param name="chan">Channel (or 0 for DAC).</param>
		/// <returns>The model string.</returns>
		virtual public string Model(ModuleType hw, int chan)
		{
			throw new System.NotImplementedException();
		}

		/// <summary>
		/// Gets the state of the specified hardware parameter and channel
		/// </summary>
        /// <param name="hw">Type of hardware module of interest.</param>
        /// <param name="chan">
        /// Channel of interest.  Only used for channel-specific virtual hardware.
        /// </param>
        /// <param name="name">
        /// Name of hardware parameter.  This parameter is case-sensitive.
        /// </param>
        /// <returns>Parameter value.</returns>
        virtual public object Parameter(
            ModuleType hw,
			int chan,
			string name
            )
		{
			throw new System.NotImplementedException();
		}

		/// <summary>
		/// Sets the state of the specified hardware parameter and channel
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
        virtual public object Parameter(
            ModuleType hw,
			int chan,
			string name,
            object newVal
            )
		{
			throw new System.NotImplementedException();
		}

		/// <summary>
		/// Returns an array of parameter names for the specified hardware
		/// </summary>
		/// <param name="hw">Type of hardware module of interest.</param>
		/// <param name="chan">
		/// Channel of interest.  Only used for channel-specific virtual hardware.
		/// </param>
		/// <returns>String array of parameter names.</returns>
		virtual public string[] ParameterNames(ModuleType hw, int chan)
		{
			throw new System.NotImplementedException();
		}

		/// <summary>
		/// Enables/disables saving HW Search addresses.  If true, HWSearch address saved to registry.
		/// </summary>
		virtual public bool SaveAddresses
		{
			// Base getter throws NotImplementedException until it is overridden.
			get
			{
				throw new System.NotImplementedException();
			}
			set
			{
				throw new System.NotImplementedException();
			}
		}

		/// <summary>
		/// Gets the adapter address saved in the registry of the specified hardware type
		/// </summary>
        /// <param name="hw">Hardware type</param>
		public string SavedAddress(ModuleType hw)
		{
			// Forwards to channel 1.
			return SavedAddress(hw, 1);
		}

		/// <summary>
		/// Gets the adapter address saved in the registry of the specified hardware type and channel
		/// </summary>
		/// <param name="hw">Type of hardware module.</param>
		/// <param name="chan">Channel (or 0 for DAC).</param>
		/// <returns>The address.</returns>
		virtual public string SavedAddress(ModuleType hw, int chan)
		{
			throw new System.NotImplementedException();
		}

		/// <summary>
		/// Gets/sets a flag indicating Search HW addresses are read from registry when Search HW done
		/// </summary>
		virtual public bool SelectDefault
		{
			// Base getter throws NotImplementedException until it is overridden.
			get
			{
				throw new System.NotImplementedException();
			}
			set
			{
				throw new System.NotImplementedException();
			}
		}

		/// <summary>
		/// Gets the serial number of the specified hardware type
		/// </summary>
        /// <param name="hw">Hardware type</param>
		public string SerialNumber(ModuleType hw)
		{
			// Forwards to channel 1.
			return SerialNumber(hw, 1);
		}

		/// <summary>
		/// Gets the serial number of the specified hardware type and channel
		/// </summary>
		/// <param name="hw">Type of hardware module.</param>
		/// <param name="chan">Channel (or 0 for DAC).</param>
		/// <returns>The serial number.</returns>
		virtual public string SerialNumber(ModuleType hw, int chan)
		{
			throw new System.NotImplementedException();
		}

		/// <summary>
		/// Sets the adapter addresses associated with each module
		/// </summary>
        /// <param name="adc1">First analog data 'A' adaptor board address</param>
        /// <param name="adc2">Second analog data 'B' adaptor board address</param>
        /// <param name="converter">Converter driver adaptor board address</param>
        /// <param name="input">Input device driver adaptor board address</param>
        public void SetAddresses(
			string adc1,
			string adc2,
			string converter,
            string input
            )
		{
			// The two-adapter form only knows one converter and one input. Their second slots and
			// the source are filled with empty strings, so the arrays still line up by channel
			// with adc.
			SetAddressesMultiChan(new string[] {adc1, adc2}, new string[] {converter, ""}, new string[] {input, ""}, "");
		}

		/// <summary>
		/// Sets the adapter addresses associated with each module
		/// </summary>
        /// <param name="adc1">First analog data 'A' adaptor board address</param>
        /// <param name="adc2">Second analog data 'B' adaptor board address</param>
        /// <param name="converter">Converter driver adaptor board address</param>
        /// <param name="input">Input device driver adaptor board address</param>
        /// <param name="source">Source driver adaptor board address</param>
        public void SetAddressesEx(
			string adc1,
			string adc2,
			string converter,
            string input,
            string source
            )
		{
			// Same as SetAddresses, but passes the source through instead of an empty string.
			SetAddressesMultiChan(new string[] {adc1, adc2}, new string[] {converter, ""}, new string[] {input, ""}, source);
		}

		/// <summary>
		/// Sets the adapter addresses of each module type and channel
		/// </summary>
        /// <param name="adc">Digitizer hardware resources to use (one per channel).</param>
        /// <param name="converter">Analyzer converter hardware resources to use (one per channel).</param>
        /// <param name="input">Analyzer input hardware resources to use (one per channel).</param>
        /// <param name="source">Frequency reference signal source (and power supply to it).</param>
        virtual public void SetAddressesMultiChan(
			string[] adc,
			string[] converter, 
			string[] input,
            string source
            )
        {
			throw new System.NotImplementedException();
		}

		/// <summary>
		/// Gets true if the driver is in simulate mode
		/// </summary>
		virtual public bool Simulate
		{
			// Read-only. Whether simulation is on is reported here and cannot be set through this
			// class.
			get
            {
				throw new System.NotImplementedException();
			}
		}

        /// <summary>
        /// ModuleType
        /// </summary>
        public enum ModuleType : int
        {
            /// <summary>
            /// MT_Adc
            /// </summary>
            Adc = 0,

            /// <summary>
            /// MT_Converter
            /// </summary>
            Converter = 1,

            /// <summary>
            /// MT_Input
            /// </summary>
            Input = 2,

            /// <summary>
            /// MT_Source
            /// </summary>
            Source = 3,

            /// <summary>
            /// MT_IfSource
            /// </summary>
            IfSource = 4,
        }
    }
}
