/*
 * Display settings with little mapping: Default does nothing, the menu and status bar always read
 * visible and writes to them are ignored, and Traces returns a cached TracesVsaScpi.
 */
namespace Agilent.Vsa.Instrument
{
    class DisplayVsaScpi : Display
    {
        private ApplicationVsaScpi app { get { return (ApplicationVsaScpi)_oApp; } }
        internal DisplayVsaScpi(Application oApp) : base(oApp){}

        public override void Default()
        {
        }

        public override bool MenuVisible
        {
            get { return true; }
            set {}
        }

        public override bool StatusVisible
        {
            get { return true; }
            set {}
        }

        public override Traces Traces
        {
            get { return (TracesVsaScpi)CachedObject(typeof(TracesVsaScpi)); }
        }
    }
}
