using System.Windows.Forms;

namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// A single script macro. The name passed to the constructor is stored in _name, separately
	/// from the Name property.
	/// </summary>
	public class Macro : AnalyzerBase
	{
        protected string _name = "";
		/// <summary>
		/// internal constructor
		/// </summary>
		internal Macro() : base()
		{
		}

		/// <summary>
		/// _name stays empty when the parameterless constructor is used.
		/// </summary>
		internal Macro(Application oApp, string name) : base(oApp)
		{
			_name = name;
		}
		/// <summary>
		/// Gets or sets the text script associated with this macro.
		/// </summary>
		virtual public string Code
        {
			get
            {
				throw new System.NotImplementedException();
			}
			set
            {
				throw new System.NotImplementedException();
			}
		}

		/// <summary>
		/// Gets or sets the shared state of this macro.
		/// Personal macros are not shared.
		/// </summary>
		virtual public bool IsShared
        {
			get
            {
				throw new System.NotImplementedException();
			}
			set
            {
				throw new System.NotImplementedException();
			}
		}

		/// <summary>
		/// Gets or sets the name of the macro.
		/// </summary>
		virtual public string Name
        {
			get
            {
				throw new System.NotImplementedException();
			}
			set
            {
				throw new System.NotImplementedException();
			}
		}

		/// <summary>
		/// Gets or sets the picture associated with the macro.
		/// </summary>
		virtual public System.Drawing.Image Picture
		{
			get
            {
				throw new System.NotImplementedException();
			}
			set
            {
				throw new System.NotImplementedException();
			}
		}

		/// <summary>
		/// Removes the macro from its collection.
		/// </summary>
		virtual public void Remove()
        {
			throw new System.NotImplementedException();
		}

		/// <summary>
		/// Runs the macro.
		/// </summary>
		virtual public void Run()
        {
			throw new System.NotImplementedException();
		}

		/// <summary>
		/// Saves the macro.
		/// </summary>
		virtual public void Save()
        {
			throw new System.NotImplementedException();
		}
	}
}
