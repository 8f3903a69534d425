using System.Runtime.CompilerServices;

namespace Agilent.Vsa.Instrument
{
	public partial class OfdmaUplinkBursts : OfdmaBursts
	{
		internal OfdmaUplinkBursts() {}
		internal OfdmaUplinkBursts(Application oApp, string mfName, int index, string zName) : 
				base(oApp, mfName, index, zName)
		{
		}
		
		/// <summary>
		/// Both RealOfdmaItem and RealItem return the same typed Item, so base-class and untyped
		/// access agree.
		/// </summary>
		protected override OfdmaBurst RealOfdmaItem(int index)
		{
			return this.Item(index);
		}
		
		protected override object RealItem(int index)
		{
			return this.Item(index);
		}
		
		[IndexerName("IndexerName")]
		public OfdmaUplinkBurst this[int index]
		{
		    get {
					return this.Item(index); 
				}
		}
		
		/// <summary>
		/// Gives the OfdmaBursts base name lookup the uplink-typed burst.
		/// </summary>
		protected override OfdmaBurst RealItem(string key)
		{
			return this.Item(key);
		}
		
		[IndexerName("IndexerName")]
		public OfdmaUplinkBurst this[string key]
		{
		    get {
					return this.Item(key);
				}
		}
		
		/// <summary>
		/// The base class creates bursts through these hooks so the new burst comes back
		/// uplink-typed.
		/// </summary>
		protected override OfdmaBurst RealNewBurst()
		{
			return NewBurst();
		}
	
		protected override OfdmaBurst RealNewBurst(string name)
		{
			return NewBurst(name);
		}
	}
}
