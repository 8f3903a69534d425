using System.Windows.Forms;

namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// Macro collection with lookup by position or by name. Both indexers are renamed to avoid a
	/// clash with the Item methods.
	/// </summary>
	public partial class Macros : AnalyzerBaseCollection
	{
		/// <summary>
		/// internal constructor
		/// </summary>
		internal Macros() : base()
		{
		}
		/// <summary>
		/// Creates the macros collection for an application.
		/// </summary>
		/// <param name="oApp">Owning application.</param>
		internal Macros(Application oApp) : base(oApp)
		{
		}

		/// <summary>
		/// Checks the syntax of the script in the supplied macro text.
		/// Generates a COM exception containing the error line and details if there is a problem.
		/// </summary>
		/// <param name="code">Code to check.</param>
		virtual public void CheckSyntax(string code)
        {
			throw new System.NotImplementedException();
		}

		/// <summary>
		/// Returns a macro object from index.
		/// </summary>
		/// <param name="index">Macro index number.</param>
		/// <returns>The macro item.</returns>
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
		/// <param name="name">Macro name.</param>
		/// <returns>The macro item.</returns>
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
		/// <returns>New macro item.</returns>
		virtual public Macro NewMacro()
        {
			throw new System.NotImplementedException();
		}

		/// <summary>
		/// Creates a new macro object with the specified name and a blank script.
		/// </summary>
		/// <param name="name">The macro name.</param>
		/// <returns>New macro item.</returns>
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
