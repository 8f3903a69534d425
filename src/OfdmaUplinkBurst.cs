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

		/// <summary>
		/// Gets or sets whether it is active.
		/// </summary>
		public virtual bool Active
		{
			get { throw new System.NotImplementedException(); }
			set { throw new System.NotImplementedException(); }
		}

		/// <summary>
		/// Gets or sets the alloc type.
		/// </summary>
		public virtual BurstAllocType AllocType
		{
			get { throw new System.NotImplementedException(); }
			set { throw new System.NotImplementedException(); }
		}

		/// <summary>
		/// Gets or sets the boosting level.
		/// </summary>
		public virtual int BoostingLevel
		{
			get { throw new System.NotImplementedException(); }
			set { throw new System.NotImplementedException(); }
		}

		/// <summary>
		/// Gets or sets the burst type.
		/// </summary>
		public virtual UplinkBurstType BurstType
		{
			get { throw new System.NotImplementedException(); }
			set { throw new System.NotImplementedException(); }
		}

		/// <summary>
		/// Gets the count reported for the burst.
		/// </summary>
		public virtual int Count
		{
			get { throw new System.NotImplementedException(); }
		}

		/// <summary>
		/// Gets the index.
		/// </summary>
		public virtual int Index
		{
			get { throw new System.NotImplementedException(); }
		}

		/// <summary>
		/// Gets or sets the mod type.
		/// </summary>
		public virtual DigDemod802_16OFDMA.DataToneModFormatType ModType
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
		/// Gets or sets the pilot pattern.
		/// </summary>
		public virtual PilotPatternType PilotPattern
		{
			get { throw new System.NotImplementedException(); }
			set { throw new System.NotImplementedException(); }
		}

		/// <summary>
		/// Sets the symbol offset and interval and the subchannel offset and interval of the burst
		/// in one call.
		/// </summary>
		public virtual void SetBurstGeometry(int symOffset, int symInterval, int subchOffset, int subchInterval)
		{
			throw new System.NotImplementedException();
		}

		/// <summary>
		/// Gets or sets the stc mode.
		/// </summary>
		public virtual StcModeType StcMode
		{
			get { throw new System.NotImplementedException(); }
			set { throw new System.NotImplementedException(); }
		}

		/// <summary>
		/// Gets or sets the subchannel interval.
		/// </summary>
		public virtual int SubchannelInterval
		{
			get { throw new System.NotImplementedException(); }
			set { throw new System.NotImplementedException(); }
		}

		/// <summary>
		/// Gets or sets the subchannel offset.
		/// </summary>
		public virtual int SubchannelOffset
		{
			get { throw new System.NotImplementedException(); }
			set { throw new System.NotImplementedException(); }
		}

		/// <summary>
		/// Gets the subchannels of the burst.
		/// </summary>
		public virtual int[] Subchannels
		{
			get { throw new System.NotImplementedException(); }
		}

		/// <summary>
		/// Gets or sets the symbol interval.
		/// </summary>
		public virtual int SymbolInterval
		{
			get { throw new System.NotImplementedException(); }
			set { throw new System.NotImplementedException(); }
		}

		/// <summary>
		/// Gets or sets the symbol offset.
		/// </summary>
		public virtual int SymbolOffset
		{
			get { throw new System.NotImplementedException(); }
			set { throw new System.NotImplementedException(); }
		}

		/// <summary>
		/// Gets the symbols of the burst.
		/// </summary>
		public virtual int[] Symbols
		{
			get { throw new System.NotImplementedException(); }
		}
	}
}
