/*
 * Loads a file into one trace data register by sending MMEM:LOAD:TRAC:DATA with the register,
 * quoted filename and quoted format.
 */
namespace Agilent.Vsa.Instrument
{
	internal class DataRegVsaScpi : DataReg
	{
		ApplicationVsaScpi app
		{ get { return (ApplicationVsaScpi)_oApp; } }


		/// <summary>
		/// Index 3 gives the register name D3.
		/// </summary>
		private string REGISTER
		{ get { return "D"+_index.ToString(); } }

		// Construtor //
		internal DataRegVsaScpi(Application oApp, int index) :
			base(oApp, index)
		{}

		public override void RecallFile(string filename, string format)
		{
			app.Write("MMEM:LOAD:TRAC:DATA",REGISTER+","+
				app.Quote(filename)+","+app.Quote(format),false);
		}
	}
}
