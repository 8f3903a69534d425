/*
 * Wraps the library's hardware object, where most settings are addressed by module type and
 * channel. Each call casts the ModuleType to the library's enum and the channel to short before
 * using the matching get_ or set_ accessor. Setter overloads read and return the previous value
 * before writing. The parameter name list is converted to string[] through the base class's
 * ToArray helper.
 */
namespace Agilent.Vsa.Instrument
{
	internal class HardwareVsa : Hardware
	{
		private TallalorVsaVector.Hardware  obj {get {return ((ApplicationVsa) _oApp).obj.Measurement.Hardware;}}

		internal HardwareVsa(Application oApp) : base(oApp) {}

		/// <summary>
		/// Channel numbers above 32767 wrap when cast to short in an unchecked context.
		/// </summary>
		override public string Address(ModuleType hw, int chan) {
				return obj.get_Address((TallalorVsaVector.HardwareModuleType) hw, (short) chan);
		}
		override public string DefaultAddress(bool simulate, ModuleType hw, int chan) {
				return obj.get_DefaultAddress(simulate, (TallalorVsaVector.HardwareModuleType) hw, (short) chan);
		}
		override public string DriverRev(ModuleType hw, int chan) {
				return obj.get_DriverRev((TallalorVsaVector.HardwareModuleType) hw, (short) chan);
		}
		override public bool EnableRefLock(ModuleType hw, int chan) {
				return obj.get_EnableRefLock((TallalorVsaVector.HardwareModuleType) hw, (short) chan);
		}
		/// <summary>
		/// newVal is a by-value parameter, so passing it by ref lets the library read it. Any
		/// change the library makes stays in this local copy and never reaches the caller.
		/// </summary>
		override public bool EnableRefLock(ModuleType hw, int chan, bool newVal) {
				// Swap values to return old value and set the new one
				bool oldVal = EnableRefLock(hw, chan);
				obj.set_EnableRefLock((TallalorVsaVector.HardwareModuleType) hw, (short) chan, ref newVal);
				return oldVal;
		}
		override public double ExtRefFreq(ModuleType hw, int chan) {
				return obj.get_ExtRefFreq((TallalorVsaVector.HardwareModuleType) hw, (short) chan);
		}
		override public double ExtRefFreq(ModuleType hw, int chan, double newVal) {
				// Swap values to return old value and set the new one
				double oldVal = ExtRefFreq(hw, chan);
				obj.set_ExtRefFreq((TallalorVsaVector.HardwareModuleType) hw, (short) chan, ref newVal);
				return oldVal;
		}
		override public bool ExtRefMaster(ModuleType hw, int chan) {
				return obj.get_ExtRefMaster((TallalorVsaVector.HardwareModuleType) hw, (short) chan);
		}
		override public bool ExtRefMaster(ModuleType hw, int chan, bool newVal) {
				// Swap values to return old value and set the new one
				bool oldVal = ExtRefMaster(hw, chan);
				obj.set_ExtRefMaster((TallalorVsaVector.HardwareModuleType) hw, (short) chan, ref newVal);
				return oldVal;
		}
		override public string FirmwareRev(ModuleType hw, int chan) {
				return obj.get_FirmwareRev((TallalorVsaVector.HardwareModuleType) hw, (short) chan);
		}
		override public string Model(ModuleType hw, int chan) {
				return obj.get_Model((TallalorVsaVector.HardwareModuleType) hw, (short) chan);
		}
		/// <summary>
		/// Parameter values travel as object, with no conversion or type check here. The setter
		/// overload returns the prior value as an object too.
		/// </summary>
		override public object Parameter(ModuleType hw, int chan, string name) {
				return obj.get_Parameter((TallalorVsaVector.HardwareModuleType) hw, (short) chan, name);
		}
		override public object Parameter(ModuleType hw, int chan, string name, object newVal) {
				// Swap values to return old value and set the new one
				object oldVal = Parameter(hw, chan, name);
				obj.set_Parameter((TallalorVsaVector.HardwareModuleType) hw, (short) chan, name, newVal);
				return oldVal;
		}
		override public string[] ParameterNames(ModuleType hw, int chan) {
				// ToArray receives the library's result with typeof(string) as the element type.
				// The cast to string[] throws InvalidCastException if it returns any other array
				// type.
				return (string[]) ToArray(obj.get_ParameterNames((TallalorVsaVector.HardwareModuleType) hw, (short) chan), typeof (string));
		}
		override public bool SaveAddresses {
				get {
				return obj.SaveAddresses;
				}
				set {
					obj.SaveAddresses = value;
				}
		}
		override public string SavedAddress(ModuleType hw, int chan) {
				return obj.get_SavedAddress((TallalorVsaVector.HardwareModuleType) hw, (short) chan);
		}
		override public bool SelectDefault {
				get {
				return obj.SelectDefault;
				}
				set {
					obj.SelectDefault = value;
				}
		}
		override public string SerialNumber(ModuleType hw, int chan) {
				return obj.get_SerialNumber((TallalorVsaVector.HardwareModuleType) hw, (short) chan);
		}
		/// <summary>
		/// The three arrays and the source string are handed over as given, with no length check
		/// here.
		/// </summary>
		override public void SetAddressesMultiChan(string[] adc, string[] converter, string[] input, string source) {obj.SetAddressesMultiChan(adc, converter, input, source);}
		/// <summary>
		/// Exposed read-only. DefaultAddress takes a simulate flag as an argument rather than
		/// reading this property.
		/// </summary>
		override public bool Simulate {
				get {
				return obj.Simulate;
			}
		}
	}
}
