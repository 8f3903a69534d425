using System.Runtime.CompilerServices;

namespace Agilent.Vsa.Instrument
{
	public partial class OfdmaFrames : AnalyzerBaseCollection
	{
		protected string _name="";
		internal OfdmaFrames() {}
		internal OfdmaFrames(Application oApp, string name) : base(oApp)
		{
			_name=name;
		}
		
		/// <summary>
		/// Answers the base collection's untyped lookup with the typed item, so both paths return
		/// the same object.
		/// </summary>
		protected override object RealItem(int index)
		{
			return this.Item(index);
		}
		
		/// <summary>
		/// The shared indexer name lets the int indexer coexist with the partial class's other
		/// members under one COM-visible name.
		/// </summary>
		[IndexerName("IndexerName")]
		public Instrument.OfdmaFrame this[int index]
		{
		    get {
					return (Instrument.OfdmaFrame)this.Item(index); 
				}
		}

		/// <summary>
		/// Adds a new frame and returns it.
		/// </summary>
		public virtual OfdmaFrame NewFrame()
		{
			throw new System.NotImplementedException();
		}

		/// <summary>
		/// Removes the frame at the given index.
		/// </summary>
		public virtual void Remove(int inx)
		{
			throw new System.NotImplementedException();
		}

		/// <summary>
		/// Removes all frames.
		/// </summary>
		public virtual void RemoveAll()
		{
			throw new System.NotImplementedException();
		}
	}
}
