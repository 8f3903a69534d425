namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// Carries only the map file name; all behaviour lives in the AnalyzerBase it derives from.
	/// </summary>
	public class OfdmaMapFile : AnalyzerBase
	{
		protected string _name="";
		internal OfdmaMapFile() {}
		/// <summary>
		/// The name is kept so later calls can find this map file in the analyzer by name.
		/// </summary>
		internal OfdmaMapFile(Application oApp, string name) : base(oApp)
		{
			_name=name;
		}
	}
}
