/*
 * Typed collection of uplink bursts for one zone. It overrides the base collection's hooks for
 * item lookup and burst creation so they reach this class's Item and NewBurst members. It also
 * adds indexers that return OfdmaUplinkBurst. The map file name, index and zone name are handed to
 * the base constructor.
 */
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
		
		protected override OfdmaBurst RealOfdmaItem(int index)
		{
			// Lets base-class code that only knows OfdmaBurst reach the uplink items by index.
			return (OfdmaBurst)this.Item(index);
		}
		
		protected override object RealItem(int index)
		{
			return this.Item(index);
		}
		
		[IndexerName("IndexerName")]
		public OfdmaUplinkBurst this[int index]
		{
		    get {
					// The integer lookup is cast, while the string lookup below already returns
					// OfdmaUplinkBurst.
					return (OfdmaUplinkBurst)this.Item(index); 
				}
		}
		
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
		
		protected override OfdmaBurst RealNewBurst()
		{
			// Base-class creation requests are routed to this class's NewBurst overloads.
			return NewBurst();
		}
	
		protected override OfdmaBurst RealNewBurst(string name)
		{
			return NewBurst(name);
		}

		/// <summary>
		/// Returns the burst with the given name.
		/// </summary>
		public virtual OfdmaUplinkBurst Item(string name)
		{
			throw new System.NotImplementedException();
		}

		/// <summary>
		/// Removes the burst at the given index.
		/// </summary>
		public virtual void Remove(int index)
		{
			throw new System.NotImplementedException();
		}

		/// <summary>
		/// Removes all bursts.
		/// </summary>
		public virtual void RemoveAll()
		{
			throw new System.NotImplementedException();
		}
	}
}
