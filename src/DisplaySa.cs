/*
 * Maps the scalar analyzer's display settings onto the shared Display API, converting between the
 * scalar object's values and System.Drawing Color and Font. Colors move as 32-bit ARGB integers in
 * both directions. Fonts are rebuilt from the OLE font's name, size and style flags. Setter
 * overloads read the current value first and return it after writing. Traces comes from
 * CachedObject rather than from the scalar object.
 */
namespace Agilent.Vsa.Instrument
{
    /// <summary>
    /// Display settings of the scalar analyzer application.
    /// </summary>
    internal class DisplaySa : Display
    {
        private TallalorVsaScalar.Display obj
        {
            get { return ((ApplicationSa)_oApp).obj.Display; }
        }

        internal DisplaySa( Application oApp )
            : base( oApp )
        {
        }

        public override System.Drawing.Color Color( ColorType what, int traceNum )
        {
            // get_Color returns a packed ARGB integer, and FromArgb unpacks all four bytes, so
            // alpha comes from the top byte. For example, -65536 gives opaque red.
            int argb = obj.get_Color( what, (short)traceNum );
            return System.Drawing.Color.FromArgb( argb );
        }

        public override System.Drawing.Color Color( ColorType what, int traceNum, System.Drawing.Color newColor )
        {
            System.Drawing.Color previous = Color( what, traceNum );
            // ToArgb packs the color, alpha included, back into integer form, so opaque red is
            // sent as -65536.
            obj.set_Color( what, (short)traceNum, newColor.ToArgb() );
            return previous;
        }

        public override int ColorCount
        {
            get { return obj.ColorCount; }
        }

        public override void Default()
        {
            obj.Default();
        }

        public override void DefaultMapUserColor()
        {
            obj.DefaultMapUserColor();
        }

        public override System.Drawing.Font Font( FontType what )
        {
            stdole.IFont comFont = obj.get_Font( what );
            // IFont reports its size as decimal, so the size is converted to float for the
            // System.Drawing constructor, which measures it in points.
            float size = (float)comFont.Size;
            string name = comFont.Name;
            // Starts from Regular and ORs in one flag for each true IFont property. Strikethrough
            // maps to Strikeout, and a bold italic font yields Bold | Italic.
            System.Drawing.FontStyle style = System.Drawing.FontStyle.Regular;
            if (comFont.Bold)
                style |= System.Drawing.FontStyle.Bold;
            if (comFont.Italic)
                style |= System.Drawing.FontStyle.Italic;
            if (comFont.Strikethrough)
                style |= System.Drawing.FontStyle.Strikeout;
            if (comFont.Underline)
                style |= System.Drawing.FontStyle.Underline;
            return new System.Drawing.Font( name, size, style );
        }

        public override System.Drawing.Font Font( FontType what, System.Drawing.Font newFont )
        {
            // The previous font is captured before any property changes, because both calls read
            // the same scalar font.
            System.Drawing.Font previous = Font( what );
            // The changes are written onto the IFont returned by get_Font, one property at a time.
            // No set_Font call is made.
            stdole.IFont comFont = obj.get_Font( what );
            comFont.Name = newFont.Name;
            // The float size becomes a decimal, so 10.5f is sent as 10.5m.
            comFont.Size = (decimal)newFont.Size;
            comFont.Bold = newFont.Bold;
            comFont.Italic = newFont.Italic;
            comFont.Strikethrough = newFont.Strikeout;
            comFont.Underline = newFont.Underline;
            return previous;
        }

        public override bool IsColorByTrace( ColorType what )
        {
            return obj.get_IsColorByTrace( what );
        }

        public override System.Drawing.Color MapUserColor( int index )
        {
            int argb = obj.get_MapUserColor( (short)index );
            return System.Drawing.Color.FromArgb( argb );
        }

        public override System.Drawing.Color MapUserColor( int index, System.Drawing.Color newColor )
        {
            System.Drawing.Color previous = MapUserColor( index );
            obj.set_MapUserColor( (short)index, newColor.ToArgb() );
            return previous;
        }

        public override int MapUserColorCount
        {
            get { return obj.MapUserColorCount; }
            // The value is narrowed to short without a range check.
            set { obj.MapUserColorCount = (short)value; }
        }

        public override System.Drawing.Color[] MapUserColorData
        {
            get
            {
                // The argument 3 is passed as given. The returned object is cast to int[], which
                // throws InvalidCastException if the scalar side returns any other type.
                int[] values = (int[])obj.get_MapUserColorData( (short)3 );
                // Each integer is unpacked the same way as in Color, giving one Color per entry.
                // An empty result gives an empty array.
                System.Drawing.Color[] colors = new System.Drawing.Color[values.Length];
                for (int i = 0; i < values.Length; i++)
                    colors[i] = System.Drawing.Color.FromArgb( values[i] );
                return colors;
            }
        }

        public override void MapUserColorDataSet( System.Drawing.Color[] colorArray )
        {
            // The scalar method expects an object array passed by reference as a single object. So
            // each ARGB integer is boxed into values, and the array itself is held in boxedValues.
            object[] values = new object[colorArray.Length];
            object boxedValues = values;
            for (int i = 0; i < colorArray.Length; i++)
                values[i] = colorArray[i].ToArgb();
            obj.MapUserColorDataSet( ref boxedValues );
        }

        public override int MapUserColorMaxCount
        {
            get { return obj.MapUserColorMaxCount; }
        }

        public override bool MenuVisible
        {
            get { return obj.MenuVisible; }
            set { obj.MenuVisible = value; }
        }

        public override void RecallFile( string filename )
        {
            obj.RecallFile( filename );
        }

        public override void RecallMapUserColorFile( string filename )
        {
            obj.RecallMapUserColorFile( filename );
        }

        public override void SaveFile( string filename )
        {
            obj.SaveFile( filename );
        }

        public override void SaveMapUserColorFile( string filename )
        {
            obj.SaveMapUserColorFile( filename );
        }

        public override bool StatusVisible
        {
            get { return obj.StatusVisible; }
            set { obj.StatusVisible = value; }
        }

        public override Traces Traces
        {
            // Only the type is passed to CachedObject, with no index.
            get { return (TracesSa)CachedObject( typeof( TracesSa ) ); }
        }
    }
}
