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
					return this.Item(index); 
				}
		}
	}
}
