/*
 * Typed collection of uplink zones. It overrides the base collection's hooks for lookup by index
 * or name and for zone creation so they reach this class's Item and NewZone members. It also
 * exposes indexers that return OfdmaUplinkZone. The name and index are handed to the base
 * constructor.
 */
using System.Runtime.CompilerServices;

namespace Agilent.Vsa.Instrument
{
	public partial class OfdmaUplinkZones : OfdmaZones
	{
		internal OfdmaUplinkZones() {}
		internal OfdmaUplinkZones(Application oApp, string name, int index) : 
				base(oApp, name, index)
		{
		}
		
		protected override OfdmaZone RealOfdmaItem(int index)
		{
			// Lets base-class code that only knows OfdmaZone reach the uplink zones by index.
			return (OfdmaZone)this.Item(index);
		}
		
		protected override object RealItem(int index)
		{
			return this.Item(index);
		}
		
		[IndexerName("IndexerName")]
		public OfdmaUplinkZone this[int index]
		{
		    get {
					// The integer lookup is cast; the string lookup below needs no cast because
					// Item(string) is already typed.
					return (OfdmaUplinkZone)this.Item(index); 
				}
		}
		
		protected override OfdmaZone RealItem(string name)
		{
			return this.Item(name);
		}
		
		[IndexerName("IndexerName")]
		public OfdmaUplinkZone this[string key]
		{
		    get {
					return this.Item(key);
				}
		}
		
		protected override OfdmaZone RealNewZone()
		{
			// Base-class creation requests are routed to this class's NewZone overloads.
			return NewZone();
		}
	
		protected override OfdmaZone RealNewZone(string name)
		{
			return NewZone(name);
		}	

		/// <summary>
		/// Returns the zone with the given name.
		/// </summary>
		public virtual OfdmaUplinkZone Item(string name)
		{
			throw new System.NotImplementedException();
		}

		/// <summary>
		/// Removes the zone at the given index.
		/// </summary>
		public virtual void Remove(int index)
		{
			throw new System.NotImplementedException();
		}

		/// <summary>
		/// Removes all zones.
		/// </summary>
		public virtual void RemoveAll()
		{
			throw new System.NotImplementedException();
		}
	}
}
