/*
 * Bridges display settings between the library's display object and System.Drawing types. Colors
 * travel as ARGB integers, converted with Color.FromArgb and ToArgb. Fonts are copied field by
 * field between stdole.IFont and System.Drawing.Font. Trace and index arguments are narrowed to
 * short before each call, and setter overloads read the old value first and return it.
 */
using System.Drawing;

namespace Agilent.Vsa.Instrument
{
	internal class DisplayVsa : Display
	{
		private TallalorVsaVector.Display  obj {get {return ((ApplicationVsa) _oApp).obj.Display;}}

		internal DisplayVsa(Application oApp) : base(oApp) {}

		override public Color Color(ColorType what, int traceNum) {
				// The int is read as 0xAARRGGBB, so 0xFFFF0000 becomes opaque red, and a value
				// whose top byte is zero yields a fully transparent color. traceNum is cast to
				// short, which in an unchecked context wraps values above 32767, so 65537 becomes
				// 1.
				int			retVal = obj.get_Color((TallalorVsaVector.DisplayColorType) what, (short) traceNum);
				return System.Drawing.Color.FromArgb(retVal);
		}
		override public Color Color(ColorType what, int traceNum, Color newColor) {
				// Swap values to return old value and set the new one
				Color oldVal = Color(what, traceNum);
				obj.set_Color((TallalorVsaVector.DisplayColorType) what, (short) traceNum, newColor.ToArgb());
				return oldVal;
		}
		override public int ColorCount {
				get {
				return obj.ColorCount;
			}
		}
		override public void Default() {obj.Default();}
		override public void DefaultMapUserColor() {obj.DefaultMapUserColor();}
		override public Font Font(FontType what) {
				stdole.IFont displayFont = obj.get_Font((TallalorVsaVector.DisplayFontType) what);
				// The IFont size is a decimal and is narrowed to float. Style bits are OR'd
				// together, so a bold underlined font yields Bold | Underline. The returned Font
				// uses the constructor's default unit of points.
				float fontSize = (float) displayFont.Size;
				string fontName = displayFont.Name;
				FontStyle fontFlags = FontStyle.Regular;
				if (displayFont.Bold)
					fontFlags |= FontStyle.Bold;
				if (displayFont.Italic)
					fontFlags |= FontStyle.Italic;
				if (displayFont.Strikethrough)
					fontFlags |= FontStyle.Strikeout;
				if (displayFont.Underline)
					fontFlags |= FontStyle.Underline;
				return new Font(fontName, fontSize, fontFlags);
		}
		override public Font Font(FontType what, Font newFont) {
				// Swap values to return old value and set the new one
				Font oldVal = Font(what);
				// The old value is captured as a separate Font before the IFont is fetched again
				// and edited in place. No set_Font call follows, so the change is applied only
				// through that returned IFont object.
				stdole.IFont displayFont = obj.get_Font((TallalorVsaVector.DisplayFontType) what);
				displayFont.Name = newFont.Name;
				displayFont.Size = (decimal) newFont.Size;
				displayFont.Bold = newFont.Bold;
				displayFont.Italic = newFont.Italic;
				displayFont.Strikethrough = newFont.Strikeout;
				displayFont.Underline = newFont.Underline;
				return oldVal;
		}
		override public bool IsColorByTrace(ColorType what) {
				return obj.get_IsColorByTrace((TallalorVsaVector.DisplayColorType) what);
		}
		override public Color MapUserColor(int index) {
				int			retVal = obj.get_MapUserColor((short) index);
				return System.Drawing.Color.FromArgb(retVal);
		}
		override public Color MapUserColor(int index, Color newColor) {
				// Swap values to return old value and set the new one
				Color oldVal = MapUserColor(index);
				obj.set_MapUserColor((short) index, newColor.ToArgb());
				return oldVal;
		}
		override public int MapUserColorCount {
				get {
				return obj.MapUserColorCount;
				}
				set {
					obj.MapUserColorCount = (short) value;
				}
		}
		override public System.Drawing.Color[] MapUserColorData {
				get {
				// The result comes back as an object and is cast to int[]. An empty result gives
				// an empty Color array.
				int[]		retVal = (int[]) obj.get_MapUserColorData(3);
				System.Drawing.Color[] theArray = new System.Drawing.Color[retVal.GetLength(0)];
				for (int i = 0; i < retVal.GetLength(0); i++) {
					theArray[i] = System.Drawing.Color.FromArgb(retVal[i]);
				}
				return theArray;
			}
		}
		override public void MapUserColorDataSet(System.Drawing.Color[] colorArray) {
				object[] colorArrayInt = new object[colorArray.Length];
				// dataPassed points at the same array, so the ARGB values filled in afterwards are
				// what the ref call receives. A null colorArray throws at its Length.
				object dataPassed = colorArrayInt;
				for (int i = 0; i < colorArray.Length; i++) {
					colorArrayInt[i] = colorArray[i].ToArgb();
				}
				obj.MapUserColorDataSet(ref dataPassed);
		}
		override public int MapUserColorMaxCount {
				get {
				return obj.MapUserColorMaxCount;
			}
		}
		override public bool MenuVisible {
				get {
				return obj.MenuVisible;
				}
				set {
					obj.MenuVisible = value;
				}
		}
		override public void RecallFile(string filename) {obj.RecallFile(filename);}
		override public void RecallMapUserColorFile(string filename) {obj.RecallMapUserColorFile(filename);}
		override public void SaveFile(string filename) {obj.SaveFile(filename);}
		override public void SaveMapUserColorFile(string filename) {obj.SaveMapUserColorFile(filename);}
		override public bool StatusVisible {
				get {
				return obj.StatusVisible;
				}
				set {
					obj.StatusVisible = value;
				}
		}
		override public Traces Traces {
				get {
				return (TracesVsa) this.CachedObject(typeof(TracesVsa));
			}
		}
	}
}
