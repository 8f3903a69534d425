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

		/// <summary>
		/// Gets the frames of the map file.
		/// </summary>
		public virtual OfdmaFrames Frames
		{
			get { throw new System.NotImplementedException(); }
		}

		/// <summary>
		/// Gets or sets whether it is shared.
		/// </summary>
		public virtual bool IsShared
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
		/// Removes this map file.
		/// </summary>
		public virtual void Remove()
		{
			throw new System.NotImplementedException();
		}

		/// <summary>
		/// Saves this map file.
		/// </summary>
		public virtual void Save()
		{
			throw new System.NotImplementedException();
		}
	}
}
