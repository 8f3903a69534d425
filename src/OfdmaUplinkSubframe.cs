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

		/// <summary>
		/// Gets or sets the name.
		/// </summary>
		public virtual string Name
		{
			get { throw new System.NotImplementedException(); }
			set { throw new System.NotImplementedException(); }
		}

		/// <summary>
		/// Gets the uplink zones of the subframe.
		/// </summary>
		public virtual OfdmaUplinkZones Zones
		{
			get { throw new System.NotImplementedException(); }
		}
	}
}
