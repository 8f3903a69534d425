namespace Agilent.Vsa.Instrument
{
	public class OfdmaUplinkSubframe : OfdmaSubframe
	{
		internal OfdmaUplinkSubframe() {}
		/// <summary>
		/// The index is a short to match the analyzer's subframe numbering type.
		/// </summary>
		internal OfdmaUplinkSubframe(Application oApp, string name, short index) : 
				base(oApp, name, index)
		{
		}
	}
}
