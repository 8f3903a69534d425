/*
 * Answers every Hardware query with a fixed empty, false, zero or null value and drops every
 * write, and none of the overrides calls anything outside the class. The channel-1 overloads and
 * SetAddresses or SetAddressesEx in Hardware forward here, so they return the same fixed results.
 */
using System;
using System.Windows.Forms;
namespace Agilent.Vsa.Instrument
{
	internal class HardwareSafe : Hardware
	{
		internal HardwareSafe(Application oApp) : base(oApp)
		{
		}

        /// <summary>
        /// Get the adapter address associated with the specified hardware type.
        /// </summary>
		public override String Address(ModuleType hw, int chan)
		{
			return "";
		}

        public override String DefaultAddress(bool simulate, ModuleType hw, int chan)
		{
			return "";
		}
        
		public override String DriverRev(ModuleType hw, int chan)
		{
			return "";
		}

		public override bool EnableRefLock(ModuleType hw, int chan)
		{
			return false;
		}

		/// <summary>
		/// Returns the getter's false as the previous state, so newVal never shows up in later
		/// reads.
		/// </summary>
		public override bool EnableRefLock(ModuleType hw, int chan, bool newVal)
		{
			return EnableRefLock(hw, chan);
		}

		public override Double ExtRefFreq(ModuleType hw, int chan)
		{
			return 0.0;
		}

		/// <summary>
		/// The previous frequency returned is the getter's 0.0, and newVal is dropped.
		/// </summary>
		public override double ExtRefFreq(ModuleType hw, int chan, double newVal)
		{
			return ExtRefFreq(hw, chan);
		}
        
		public override bool ExtRefMaster(ModuleType hw, int chan)
		{
			return false;
		}

		/// <summary>
		/// Same pattern: the old state is the getter's false, whatever newVal is.
		/// </summary>
		public override bool ExtRefMaster(ModuleType hw, int chan, bool newVal)
		{
			return ExtRefMaster(hw, chan);
		}
        
		public override String FirmwareRev(ModuleType hw, int chan)
		{
			return "";
		}
        
		public override String Model(ModuleType hw, int chan)
		{
			return "";
		}
        
		public override object Parameter(ModuleType hw, int chan, String name)
		{
			return null;
		}
        
		/// <summary>
		/// The previous value reported for any name is the getter's null.
		/// </summary>
		public override object Parameter(ModuleType hw, int chan, String name, Object newVal)
		{
			return Parameter(hw, chan, name);
		}
        
		public override String[] ParameterNames(ModuleType hw, int chan)
		{
            // A new empty array is built on each call, so the result is never null and has Length
            // 0.
            return new string[] {};
		}
        
		public override bool SaveAddresses
		{
			get
            {
				return false;
			}
			set
            {

			}
		}
        
		public override String SavedAddress(ModuleType hw, int chan)
		{
			return "";
		}
        
		public override bool SelectDefault
		{
			get
            {
				return false;
			}
			set
            {

			}
		}
        
		public override String SerialNumber(ModuleType hw, int chan)
		{
			return "";
		}

		/// <summary>
		/// Ignores all arguments, null arrays included.
		/// </summary>
		public override void SetAddressesMultiChan(String[] adc, String[] converter, String[] input, String source)
		{
		}

		public override bool Simulate
		{
			get
            {
				return false;
			}
		}
	}
}
