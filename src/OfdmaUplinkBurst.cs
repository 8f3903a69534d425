namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// Uplink-specific burst; the enums below are cast to and from analyzer values, so their
	/// numbers must stay as shown.
	/// </summary>
	public class OfdmaUplinkBurst : OfdmaBurst
	{
		public enum PilotPatternType
		{
			A = 0,
			B = 1,
		}
		
		public enum StcModeType
		{
			None = 0,
			SM = 1,
		}
		
		public enum UplinkBurstType
		{
			Normal = 0,
			CDMA = 1,
			PAPR = 2,
			FFB = 3,
		}
		
		internal OfdmaUplinkBurst() {}
		/// <summary>
		/// mfName, index and zName locate the burst's map file and zone; name picks the burst in
		/// it.
		/// </summary>
		internal OfdmaUplinkBurst(Application oApp, string mfName, int index, string zName, string name) : 
				base(oApp, mfName, index, zName, name)
		{
		}
	}
}
