/*
 * Reports six data registers, and Item builds a new register wrapper on every call instead of
 * reusing one.
 */
namespace Agilent.Vsa.Instrument
{
	internal class DataRegsVsaScpi : DataRegs
	{
		ApplicationVsaScpi app
		{ get { return (ApplicationVsaScpi)_oApp; } }

		// Constructors //
		internal DataRegsVsaScpi(Application oApp) : base(oApp)
		{}

		public override int Count
		{ get { return 6; } }

		public override DataReg Item(int index)
		{ return new DataRegVsaScpi(_oApp, index); }
	}
}
