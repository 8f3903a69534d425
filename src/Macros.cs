using System.Windows.Forms;

namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// Macro collection with lookup by position or by name. Both indexers are renamed to avoid a
	/// clash with the Item methods.
	/// </summary>
	public class Macros : AnalyzerBaseCollection
	{
		/// <summary>
		/// internal constructor
		/// </summary>
		internal Macros() : base()
		{
		}
		internal Macros(Application oApp) : base(oApp)
		{
		}

		/// <summary>
		/// Checks the syntax of the script in the supplied macro text.
		/// Generates a COM exception containing the error line and details if there is a problem.
		/// </summary>
		virtual public void CheckSyntax(string code)
        {
			throw new System.NotImplementedException();
		}

		/// <summary>
		/// Returns a macro object from index.
		/// </summary>
		virtual public Macro Item(int index)
        {
			throw new System.NotImplementedException();
		}

		/// <summary>
		/// Returns a macro object from index.
		/// </summary>
		override protected object RealItem(int index)
		{
			return Item(index);
		}

        /// <summary>
        /// Returns a macro object from index.
        /// </summary>
		[System.Runtime.CompilerServices.IndexerName("IndexerName")]
		public Macro this[int index]
        {
			get
            {
				return Item(index);
			}
		}
		/// <summary>
		/// Returns a macro object from a key.
		/// </summary>
		virtual public Macro Item(string name)
        {
			throw new System.NotImplementedException();
		}

		/// <summary>
		/// Returns a macro object from a key.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("IndexerName")]
		public Macro this[string key]
        {
			get
            {
				return Item(key);
			}
		}
		/// <summary>
		/// Creates a new macro object with a default name, such as macro1, and a blank script.
		/// This name is unique to the set of personal and shared macros.
		/// The macro must be assigned a unique name before it may be saved.
		/// </summary>
		virtual public Macro NewMacro()
        {
			throw new System.NotImplementedException();
		}

		/// <summary>
		/// Creates a new macro object with the specified name and a blank script.
		/// </summary>
		virtual public Macro NewMacro(string name)
        {
			throw new System.NotImplementedException();
		}

		/// <summary>
		/// Removes all items from this collection.  Does not delete files on disk.
		/// </summary>
		virtual public void RemoveAll()
		{
			throw new System.NotImplementedException();
		}

		/// <summary>
		/// Sets collection so that macros = all shared macros
		/// </summary>
		virtual public void Reset()
		{
			throw new System.NotImplementedException();
		}

	}
}
