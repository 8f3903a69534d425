using System;
using System.Runtime.InteropServices;  // Marshaling
using Agilent.Vsa.Instrument;          // VsaInstrument
using System.Windows.Forms;            // VsaForms
using System.Drawing;                  // VsaDrawing

namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// The display controls the graphical view of the VSA instrument.
	/// </summary>
	public abstract class Display : AnalyzerBase
	{
		#region Enums
		/// <summary>
		/// Font name enum
		/// </summary>
		public enum FontType
		{
			/// <summary>
			/// Values 0 to 2 select which display font Font reads or writes; the fallback ignores
			/// the selector.
			/// </summary>
			TrcAnnot = 0,
			Status = 1,
			Marker = 2
		}
		/// <summary>
		/// Color name enum not in the automation library
		/// </summary>
		public enum ColorType 
		{
			/// <summary>
			/// Only Trace is numbered; the rest follow sequentially, so inserting a member shifts
			/// every later value.
			/// </summary>
			Trace = 0,
			Mkr,
			Sym,
			DataGrid,
			DataBack,
			AnnotBack,
			Indicator,
			AnnotMkr,
			AnnotMkrBack,
			SpectroMkr,
			TraceSelect,
			WCDMA8k,
			WCDMA16k,
			WCDMA32k,
			WCDMA64k,
			WCDMA128k,
			WCDMA256k,
			WCDMA512k,
			WCDMA1024k,
			WCDMA2048k,
			WCDMA4096k,
			Pilot,
			Average,
			SlotAnnot,
			SlotSelected, 
			SlotPreamble,      
			SlotPilot,          
			SlotPilotUp,        
			SlotPilotDown,   
			SlotMAC,         
			SlotData,           
			SlotMidamble,       
			AcpAnnot,           
			Acp,               
			ObwAnnot,          
			Obw,               
			ModType1,   
			ModType2, 
			ModType3, 
			ModType4, 
			ModType5, 
			ModType6,          
			Limit,             
			OverLimit,         
			Margin,            
			OverMargin,
			/// <summary>
			/// ModType7 to ModType12 come after OverMargin, so ModType numbers are not contiguous
			/// with ModType1 to ModType6.
			/// </summary>
			ModType7,
			ModType8,
			ModType9,		
			ModType10,
			ModType11,
			ModType12
		} ;
		#endregion

		#region Functions
		/// <summary>
		/// Parameterless constructor for derived types; members here throw NotImplementedException.
		/// </summary>
		internal Display() { }
		/// <summary>
		/// Creates the display object for an application.
		/// </summary>
		/// <param name="oApp">Owning application.</param>
		internal Display(Application oApp) : base(oApp) { }
		/// <summary>
		///  Returns or modifies the CAE Subject color for the specified data type.
		///  disColor (traceNum, newVal)
		///  disTrace
		///  Unsigned Integer
		///  Specifies the number of the display trace from one to four.
		///  disTrace
		///  Unsigned Integer
		///  If newVal is passed in, the CAE Subject color is assigned. 
		///  This always returns the current CAE Subject color setting.
		///  newVal
		///  SN_WHITE
		///  SN_RED
		///  SN_GREEN
		///  SN_BLUE
		///  SN_YELLOW
		///  SN_BLACK
		///  DN_WHITE
		///  DN_RED
		///  DN_GREEN
		///  DN_BLUE
		///  DN_YELLOW
		///  DN_BLACK
		///  Specifies the color to assign to the specified data type.
		/// </summary>
		/// <param name="what">Select parameter to change.</param>
		/// <param name="traceNum">
		/// Select trace number to change.  With all but TraceColor, this argument is ignored.
		/// </param>
		/// <param name="newColor">New color.</param>
		/// <returns>Previous color</returns>
		/// <exception cref="ArgumentOutOfRangeException">
		/// What is "TraceColor" and traceIndex is not 0..5.
		/// </exception>
		public virtual Color Color(ColorType what, int traceNum, Color newColor)
		{
			throw new System.NotImplementedException();
		}
		/// <summary>
		///  Display.Color
		///  Color
		///  Returns array
		///  Returns the CAE Subject color for the specified data type. Color values are as follows: 
		///  COLOR_WHITE
		///  COLOR_RED
		///  COLOR_GREEN
		///  COLOR_BLUE
		///  COLOR_YELLOW
		///  COLOR_BLACK
		/// </summary>
		/// <param name="what">Select parameter to query.</param>
		/// <param name="traceNum">Select trace number to query.</param>
		/// <returns>Color.</returns>
		/// <exception cref="ArgumentOutOfRangeException">
		/// What is "TraceColor" and traceIndex is not 0..5.
		/// </exception>
		public virtual Color Color(ColorType what, int traceNum)
		{
			throw new System.NotImplementedException();
		}
		/// <summary>
		///  Display.ColorCount
		///  Integer
		///  Returns the color count
		/// </summary>
		public virtual int ColorCount
		{
			get
			{
				throw new System.NotImplementedException();
			}
		}
		/// <summary>
		/// Restore the colors, fonts and other display settings to
		/// the state that the measurement was installed in.
		/// </summary>
		public virtual void Default()
		{
			throw new System.NotImplementedException();
		}
		/// <summary>
		/// Resets the Custom Trace Colors to their default values. Does NOT
		/// (re)define them to be custom.
		/// </summary>
		public virtual void DefaultMapUserColor()
		{
			throw new System.NotImplementedException();
		}
		/// <summary>
		///  Returns or modifies the CAE Subject font for the specified data type.
		///  disFont (what, newVal)
		///  TrcAnnot
		///  Status
		///  Marker
		///  Specifies the data type associated with the font to be changed.
		///  newVal
		///  Specifies the font to assign to the specified data type. 
		///  If newVal is passed in, the CAE Subject font is assigned. 
		///  This always returns the current CAE Subject font setting.
		/// </summary>
		/// <param name="what">Select parameter to query.</param>
		/// <param name="newFont">New font.</param>
		/// <returns>The previous font.</returns>
		public virtual Font Font(FontType what, Font newFont)
		{
			throw new System.NotImplementedException();
		}
		/// <summary>
		///  Display.Font
		///  Font
		///  String
		///  Returns the CAE Subject font for the specified data type.
		/// </summary>
		/// <param name="what">Select parameter to query.</param>
		/// <returns>The font.</returns>
		public virtual Font Font(FontType what)
		{
			throw new System.NotImplementedException();
		}
		/// <summary>
		///  Display.IsColorByTrace
		///  ColorType.Trace, ColorType.Mkr, ColorType.Sym
		///  Boolean
		///  Specifies the data type associated with color by trace.
		/// </summary>
		/// <param name="what">Determine if this type is mapped.</param>
		/// <returns>True if the color type a color that can be mapped.</returns>
		public virtual bool IsColorByTrace(ColorType what)
		{
			throw new System.NotImplementedException();
		}
		/// <summary>
		///  Display.MapUserColor
		///  Index
		///  Color
		///  Specifies the map user color at the the specified array index.
		/// </summary>
		/// <param name="index">Select trace number to query.</param>
		/// <param name="newColor">New color.</param>
		/// <returns>The previous color.</returns>
		public virtual Color MapUserColor(int index, Color newColor)
		{
			throw new System.NotImplementedException();
		}
		/// <summary>
		///  Display.MapUserColor
		///  Index
		///  Color
		///  Returns the map user color at the the specified array index.
		/// </summary>
		/// <param name="index">
		/// Select trace number to query. Careful! Only the index list that is
		/// returned by the collection is read properly.
		/// </param>
		/// <returns>The element color.</returns>
		public virtual Color MapUserColor(int index)
		{
			throw new System.NotImplementedException();
		}
		/// <summary>
		///  Display.MapUserColorCount
		///  Unsigned  Integer
		///  Returns or Specifies the map user color count.
		/// </summary>
		public virtual int MapUserColorCount
		{
			set
			{
				throw new System.NotImplementedException();
			}
			get
			{
				throw new System.NotImplementedException();
			}
		}
		/// <summary>
		/// Set of colors that are available of mapping.  This will
		/// always return a full set of available colors
		/// </summary>
		public virtual Color[] MapUserColorData
		{
			get
			{
				throw new System.NotImplementedException();
			}
		}
		/// <summary>
		///  disMapUserColorDataSet
		///  Color
		///  Array
		///  specifies the custom color map.
		/// </summary>
		/// <param name="colorArray">
		/// Full set of user mapping colors to change to.
		/// </param>
		public virtual void MapUserColorDataSet(Color[] colorArray)
		{
			throw new System.NotImplementedException();
		}
		/// <summary>
		///  Display.MapUserColorMaxCount
		///  Unsigned  Integer
		///  Returns the map user color count.
		/// </summary>
		public virtual int MapUserColorMaxCount
		{
			get
			{
				throw new System.NotImplementedException();
			}
		}
		/// <summary>
		///  Display.MenuVisible
		///  Boolean
		///  Returns True if the menu bar is visible; otherwise, False.
		/// </summary>
		public virtual bool MenuVisible
		{
			set 
			{
				throw new System.NotImplementedException();
			}
			get 
			{
				throw new System.NotImplementedException();
			}
		}
		/// <summary>
		/// Recalls a display configuration setup file.
		/// </summary>
		/// <param name="filename">The name and path of the file to recall.</param>
		public virtual void RecallFile(string filename)
		{
			throw new System.NotImplementedException();
		}
		/// <summary>
		/// Recalls a custom color map.
		/// </summary>
		/// <param name="filename">The name and path of the file to recall.</param>
		public virtual void RecallMapUserColorFile(string filename)
		{
			throw new System.NotImplementedException();
		}
		/// <summary>
		/// Saves the current settings of the display parameters to the specified file.
		/// </summary>
		/// <param name="filename">The name and path of the file to save the settings to.</param>
		public virtual void SaveFile(string filename)
		{
			throw new System.NotImplementedException();
		}
		/// <summary>
		/// Saves a custom color map to a user-specified file.
		/// </summary>
		/// <param name="filename">The name of the file to save the settings to.</param>
		public virtual void SaveMapUserColorFile(string filename)
		{
			throw new System.NotImplementedException();
		}
		/// <summary>
		/// Gets or sets whether the status bar is visible.
		/// </summary>
		public virtual bool StatusVisible
		{
			set 
			{
				throw new System.NotImplementedException();
			}
			get 
			{
				throw new System.NotImplementedException();
			}
		}
		/// <summary>
		/// Gets the Traces class.
		/// </summary>
		public virtual Traces Traces
		{
			get 
			{
				throw new System.NotImplementedException();
			}
		}		
		#endregion
	}
    /// <summary>
    /// SAfe implemenbtation of Display
    /// </summary>
    internal class DisplaySafe : Display
    {
        #region Constructors
        // built only through Application.CachedObject
        internal DisplaySafe(Application oApp) : base(oApp) { }
        #endregion
        public override Color Color(ColorType what, int traceNum)
        {
            // Every color type and trace maps to white in the fallback.
            return (System.Drawing.Color.White);
        }

        public override Color Color(ColorType what, int traceNum, Color newColor)
        {
            // Setter overload ignores newColor and returns what the getter overload reports.
            return (Color(what, traceNum));
        }

        public override int ColorCount
        {
            get
            {
                return (0);
            }
        }

        public override void Default()
        {
        }

        public override void DefaultMapUserColor()
        {
        }

        public override Font Font(FontType what)
        {
            // Allocates a new Font on every call; Font is IDisposable, so callers own and should
            // dispose the result.
            return (new Font("Helvetica", 8));
        }

        public override Font Font(FontType what, Font newFont)
        {
            // The requested font is discarded and a fresh default font is returned, also owned by
            // the caller.
            return (Font(what));
        }

        public override bool IsColorByTrace(ColorType what)
        {
            return (false);
        }

        public override Color MapUserColor(int index)
        {
            return (System.Drawing.Color.White);
        }

        public override Color MapUserColor(int index, Color newColor)
        {
            // The index and color are ignored; the result is always the getter overload value.
            return (MapUserColor(index));
        }

        public override int MapUserColorCount
        {
            get
            {
                return (0);
            }
            set
            {
            }
        }

        public override Color[] MapUserColorData
        {
            get
            {
                // A new zero-length array on each call, never null, consistent with
                // MapUserColorCount returning 0.
                return (new Color[0] { });
            }
        }

        public override void MapUserColorDataSet(Color[] colorArray)
        {
        }

        public override int MapUserColorMaxCount
        {
            get
            {
                return (0);
            }
        }

        public override bool MenuVisible
        {
            get
            {
                return (false);
            }
            set
            {
            }
        }

        public override void RecallFile(string filename)
        {
        }

        public override void RecallMapUserColorFile(string filename)
        {
        }

        public override void SaveFile(string filename)
        {
        }

        public override void SaveMapUserColorFile(string filename)
        {
        }

        public override bool StatusVisible
        {
            get
            {
                return (false);
            }
            set
            {
            }
        }

        public override Traces Traces
        {
            get
            {
                // Returns the Traces fallback through CachedObject, so repeated reads can share
                // one instance rather than allocate.
                return (TracesSafe)CachedObject(typeof(TracesSafe));
            }
        }
    }
}
