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

		/// <summary>
		/// Gets or sets whether it is active.
		/// </summary>
		public virtual bool Active
		{
			get { throw new System.NotImplementedException(); }
			set { throw new System.NotImplementedException(); }
		}

		/// <summary>
		/// Gets or sets the AMC type.
		/// </summary>
		public virtual ZoneAMCType AMCType
		{
			get { throw new System.NotImplementedException(); }
			set { throw new System.NotImplementedException(); }
		}

		/// <summary>
		/// Gets the uplink bursts of the zone.
		/// </summary>
		public new virtual OfdmaUplinkBursts Bursts
		{
			get { throw new System.NotImplementedException(); }
		}

		/// <summary>
		/// Gets or sets the gap.
		/// </summary>
		public virtual int Gap
		{
			get { throw new System.NotImplementedException(); }
			set { throw new System.NotImplementedException(); }
		}

		/// <summary>
		/// Gets the index.
		/// </summary>
		public virtual int Index
		{
			get { throw new System.NotImplementedException(); }
		}

		/// <summary>
		/// Gets or sets the length.
		/// </summary>
		public virtual int Length
		{
			get { throw new System.NotImplementedException(); }
			set { throw new System.NotImplementedException(); }
		}

		/// <summary>
		/// Gets or sets the locked flag.
		/// </summary>
		public virtual bool Locked
		{
			get { throw new System.NotImplementedException(); }
			set { throw new System.NotImplementedException(); }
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
		/// Gets or sets the offset.
		/// </summary>
		public virtual int Offset
		{
			get { throw new System.NotImplementedException(); }
			set { throw new System.NotImplementedException(); }
		}

		/// <summary>
		/// Gets or sets the perm base.
		/// </summary>
		public virtual int PermBase
		{
			get { throw new System.NotImplementedException(); }
			set { throw new System.NotImplementedException(); }
		}

		/// <summary>
		/// Gets or sets the use subchannel rotation flag.
		/// </summary>
		public virtual bool UseSubchannelRotation
		{
			get { throw new System.NotImplementedException(); }
			set { throw new System.NotImplementedException(); }
		}

		/// <summary>
		/// Gets or sets the wrap type.
		/// </summary>
		public virtual WrapAMCType WrapType
		{
			get { throw new System.NotImplementedException(); }
			set { throw new System.NotImplementedException(); }
		}

		/// <summary>
		/// Gets or sets the zone type.
		/// </summary>
		public virtual UplinkZoneType ZoneType
		{
			get { throw new System.NotImplementedException(); }
			set { throw new System.NotImplementedException(); }
		}
	}
}
