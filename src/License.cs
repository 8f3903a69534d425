using System.Windows.Forms;
using System.ComponentModel;
namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// Licence queries. Option values are the codes passed to the analyzer, not bit flags.
	/// </summary>
	public abstract class License : AnalyzerBase
	{
		public enum OptionType : int
		{
			/// <summary>
			/// Opt100 and Opt300 share the value 1. They compare equal, and ToString cannot tell
			/// them apart.
			/// </summary>
			Opt100 = 1,
			Opt300 = 1,
			OptAYA = 2,
			Opt105 = 3,
			Opt101 = 4,
			OptB7N = 5,
			OptB7R = 6,
			OptB7S = 23,
			OptB7T = 16,
			OptB7U = 15,
			OptB7W = 18,
			OptB7X = 17,
			OptB7Y = 21,
			OptBHA = 22,
			Opt106 = 11,
			/// <summary>
			/// OptB7Z shares 5 with OptB7N. The values are not in declaration order, so do not rely
			/// on ordering or contiguity.
			/// </summary>
			OptB7Z = 5,
			OptBHB = 9,
			OptBHC = 10,
			OptBHD = 13
		}

		/// <summary>
		/// internal constructor
		/// </summary>
		internal License() : base()
		{
		}
		/// <summary>
		/// Creates the license object for an application.
		/// </summary>
		/// <param name="oApp">Owning application.</param>
		internal License(Application oApp) : base(oApp)
		{
		}

		/// <summary>
		/// Gets the license level
		/// </summary>
		virtual public int Level
		{
			get
            {
				throw new System.NotImplementedException();
			}
		}

		/// <summary>
		/// Gets the license level as a 3-character string
		/// </summary>
		virtual public string LevelName
        {
			get
            {
				throw new System.NotImplementedException();
			}
		}

		/// <summary>
		/// Checks if specified option is enabled. Includes "Eval" state as Enabled
		/// </summary>
		/// <param name="opt">Option of interest.</param>
		/// <returns>If either A or B are enabled.</returns>
		virtual public bool OptionAnyEnable(OptionType opt)
        {
			throw new System.NotImplementedException();
		}

		/// <summary>
		/// Gets the license string associated with the specified option
		/// </summary>
		/// <param name="opt">Option of interest.</param>
		/// <returns>Option code string.</returns>
		virtual public string OptionCode(OptionType opt)
        {
			throw new System.NotImplementedException();
		}

		/// <summary>
		/// Returns the number of options found on the present license
		/// </summary>
		virtual public int OptionCount
        {
			get
            {
				throw new System.NotImplementedException();
			}
		}

		/// <summary>
		/// Checks if the specified option is enabled
		/// </summary>
		/// <param name="opt">Option of interest.</param>
		/// <returns>Whether the option is enabled.</returns>
		virtual public bool OptionEnable(OptionType opt)
		{
			throw new System.NotImplementedException();
		}

		/// <summary>
		/// Gets the name of the specified option. Returns an empty string if not enabled.
		/// </summary>
		/// <param name="opt">Option of interest.</param>
		/// <returns>Option name.</returns>
		virtual public string OptionName(OptionType opt)
        {
			throw new System.NotImplementedException();
		}

		/// <summary>
		/// Streams the license key to the application.  Write only.
		/// </summary>
		virtual public string Key
        {
			// Write-only: there is no getter through which the key could be read back.
			set
            {
				throw new System.NotSupportedException();
			}
		}

		/// <summary>
		/// Sends the license key to the application.  Write only.
		/// </summary>
		/// <param name="value1">Upper 8 hex digits.</param>
		/// <param name="value2">Lower 8 hex digits.</param>
		/// <param name="value3">
		/// May be used to input string containing options to be authorized. Exact requirements will vary.
		/// </param>
		/// <remarks> This method is for internal use only and is not supported.</remarks>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		virtual public void KeyTo(int value1, int value2, string value3)
        {
			throw new System.NotImplementedException();
		}

	}
}
