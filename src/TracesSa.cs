/*
 * Passes each trace-display property and command through to the scalar application's
 * Display.Traces object. Trace objects themselves come from CachedObject keyed by TraceSa and an
 * index.
 */
namespace Agilent.Vsa.Instrument
{
    internal class TracesSa : Traces
    {
        
        /// <summary>
        /// Looked up again on every access by casting _oApp to ApplicationSa; if _oApp is any other
        /// Application type, the cast throws InvalidCastException.
        /// </summary>
        private AgtVsaScalar.Traces obj
        {
            get
            {
                return ((ApplicationSa)_oApp).obj.Display.Traces;
            }
        }

        internal TracesSa(Application oApp)
            : base(oApp)
        {
        }

        public override int ActiveIndex
        {
            get
            {
                return obj.ActiveIndex;
            }
            set
            {
                // Narrows to short; in an unchecked context a value such as 70000 wraps to 4464
                // (70000 − 65536) instead of failing.
                obj.ActiveIndex = (short)value;
            }
        }

        public override Trace ActiveTrace
        {
            get
            {
                // Reads the current index from the underlying object, so the result matches
                // Item(ActiveIndex) at the moment of the call.
                return (TraceSa)CachedObject(typeof(TraceSa), this.ActiveIndex);
            }
        }

        public override bool AnnotationVisible
        {
            get
            {
                return obj.AnnotationVisible;
            }
            set
            {
                obj.AnnotationVisible = value;
            }
        }

        public override void CopyMarkersToClipboard()
        {
            obj.CopyMarkersToClipboard();
        }

        public override int Count
        {
            get
            {
                return obj.Count;
            }
        }

        public override bool GridVisible
        {
            get
            {
                return obj.GridVisible;
            }
            set
            {
                obj.GridVisible = value;
            }
        }

        public override Trace Item(int index)
        {
            return (TraceSa)(CachedObject(typeof(TraceSa), index));
        }

        public override LayoutType Layout
        {
            get
            {
                return obj.Layout;
            }
            set
            {
                obj.Layout = value;
            }
        }

        public override void ScaleAuto()
        {
            obj.ScaleAuto();
        }

        public override bool ShowAllPoints
        {
            get
            {
                return obj.ShowAllPoints;
            }
            set
            {
                obj.ShowAllPoints = value;
            }
        }

        public override bool XCenterFreq
        {
            get
            {
                return obj.XCenterFreq;
            }
            set
            {
                obj.XCenterFreq = value;
            }
        }
    }
}
