/*
 * Display-wide trace settings and access to individual traces. The trace count is fixed at 4, with
 * indices starting at 1 as ScaleAuto uses them. Item and ActiveTrace hand out cached TraceVsaScpi
 * objects keyed by index; ActiveTrace finds its index by reading app.DISP + "ACT" on every call.
 * Layout maps enum values to keywords by position in LayoutEnums.
 */
namespace Agilent.Vsa.Instrument
{
    class TracesVsaScpi : Traces
    {
        private ApplicationVsaScpi app { get { return (ApplicationVsaScpi)_oApp; } }
        internal TracesVsaScpi(Application oApp) : base(oApp){}

        private string[] LayoutEnums = { "SING", "TWO", "FOUR", "QUAD", "TRI", "SIX", "GR2X3", "GR3X2" };

        public override int ActiveIndex
        {
            get { return app.ReadInt(app.DISP + "ACT"); }
            set { app.Write(app.DISP + "ACT", value); }
        }

        public override Trace ActiveTrace
        {
            // The active index is queried each time, so the returned trace follows changes made on
            // the instrument.
            get { return (TraceVsaScpi)CachedObject(typeof(TraceVsaScpi), ActiveIndex); }
        }

        public override bool AnnotationVisible
        {
            get { return app.ReadBool(app.WINDOW + "ANN"); }
            set { app.Write(app.WINDOW + "ANN", value); }
        }

        public override int Count
        {
            get { return 4; }
        }

        public override bool GridVisible
        {
            get { return app.ReadBool(app.WINDOW + "TRAC:GRAT:GRID"); }
            set { app.Write(app.WINDOW + "TRAC:GRAT:GRID", value); }
        }

        public override Trace Item(int index) 
        { 
            return (TraceVsaScpi)CachedObject(typeof(TraceVsaScpi), index); 
        }

        public override LayoutType Layout
        {
            get { return (LayoutType)app.ReadEnum(app.DISP + "WIND:FORM", LayoutEnums); }
            set { app.Write(app.DISP + "WIND:FORM", (int)value, LayoutEnums); }
        }

        public override void ScaleAuto() 
        {
            // Sends the same one-time Y autoscale as TraceVsaScpi.YScaleAuto directly for traces 1
            // to 4, without creating trace objects.
            int cnt = Count;
            for (int i = 1; i <= cnt; i++) 
            {
                app.Write(app.DISP + "TRAC" + i.ToString() + ":Y:AUTO:ONCE");
            }
        }

        public override bool ShowAllPoints
        {
            get { return app.ReadBool(app.DISP + "AFP"); }
            set { app.Write(app.DISP + "AFP", value); }
        }

        public override bool XCenterFreq 
        {
            // Always true; writes are ignored.
            get { return true; }
            set { }
        }
    }
}
