namespace Agilent.Vsa.Instrument
{
	public partial class OfdmaUplinkZone : OfdmaZone
	{
		/// <summary>
		/// Values are cast to analyzer zone types; keep the numbers fixed.
		/// </summary>
		public enum UplinkZoneType
		{
			PUSC = 0,
			OPUSC = 1,
			AMC = 2,
		}
		
		internal OfdmaUplinkZone() {}
		internal OfdmaUplinkZone(Application oApp, string mfName, int index, string name) : 
				base(oApp, mfName, index, name)
		{
		}

		/// <summary>
		/// Hands the uplink-typed Bursts collection to the OfdmaZone base.
		/// </summary>
		protected override OfdmaBursts RealBursts
		{
			get {return Bursts;}
		}
	}
}
