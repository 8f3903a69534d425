/*
 * Reports an empty license: level 0, no options, every option disabled, and empty option names and
 * codes.
 */
using System.Windows.Forms;


namespace Agilent.Vsa.Instrument
{
	internal class LicenseSafe : License
	{
		internal LicenseSafe(Application oApp) : base(oApp)
		{
		}

		public override int Level
		{
			get
			{
				return 0;
			}
		}

		public override string LevelName
        {
			get
            {
				return "";
			}
		}

		public override bool OptionAnyEnable(OptionType opt)
        {
			return false;
		}

		public override string OptionCode(OptionType opt)
		{
			return "";
		}

		public override int OptionCount
		{
			get
			{
				return 0;
			}
		}

		public override bool OptionEnable(OptionType opt)
		{
			return false;
		}

		public override string OptionName(OptionType opt)
		{
			return "";
		}

		/// <summary>
		/// Discards the key. Key is not overridden, so setting it still throws
		/// NotSupportedException from License.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void KeyTo(int value1, int value2, string value3)
        {
		}

	}
}
