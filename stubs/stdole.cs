// Stand-in for OLE Automation's stdole library: the font object that the host's display hands out.
namespace stdole
{
	public interface IFont
	{
		string Name { get; set; }
		decimal Size { get; set; }
		bool Bold { get; set; }
		bool Italic { get; set; }
		bool Strikethrough { get; set; }
		bool Underline { get; set; }
	}

	/// <summary>A plain font: keeps what was set.</summary>
	public class StdFont : IFont
	{
		public string Name { get; set; } = "Arial";
		public decimal Size { get; set; } = 8;
		public bool Bold { get; set; }
		public bool Italic { get; set; }
		public bool Strikethrough { get; set; }
		public bool Underline { get; set; }
	}
}
