using System.Runtime.CompilerServices;

namespace Agilent.Vsa.Instrument
{
	public partial class OfdmaMapFiles : AnalyzerBaseCollection
	{
		internal OfdmaMapFiles() {}
		internal OfdmaMapFiles(Application oApp) : base(oApp)
		{
		}
		
		/// <summary>
		/// Routes the base collection's untyped lookup to the typed Item so both give the same map
		/// file.
		/// </summary>
		protected override object RealItem(int index)
		{
			return this.Item(index);
		}
		
		[IndexerName("IndexerName")]
		public Instrument.OfdmaMapFile this[int index]
		{
		    get {
					return (Instrument.OfdmaMapFile)this.Item(index); 
				}
		}
		
		/// <summary>
		/// String lookup sits beside the int indexer under the same indexer name.
		/// </summary>
		[IndexerName("IndexerName")]
		public Instrument.OfdmaMapFile this[string key]
		{
		    get {
					return this.Item(key);
				}
		}
		
		/// <summary>
		/// An empty name is passed on to NewMapFile(string), so the map file keeps the name the
		/// analyzer gives it.
		/// </summary>
		public OfdmaMapFile NewMapFile() {return NewMapFile("");}

		/// <summary>
		/// Returns the map file with the given name.
		/// </summary>
		public virtual OfdmaMapFile Item(string name)
		{
			throw new System.NotImplementedException();
		}

		/// <summary>
		/// Creates a new map file with the given name and returns it.
		/// </summary>
		public virtual OfdmaMapFile NewMapFile(string name)
		{
			throw new System.NotImplementedException();
		}

		/// <summary>
		/// Removes all map files.
		/// </summary>
		public virtual void RemoveAll()
		{
			throw new System.NotImplementedException();
		}
	}
}
