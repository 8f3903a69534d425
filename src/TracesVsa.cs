/*
 * Forwards the display's trace-collection settings and commands to the TallalorVsaVector object
 * model behind ApplicationVsa. Each member fetches the underlying collection again through obj,
 * casts it to its _Traces interface and reads or writes the matching member. Trace wrappers come
 * from CachedObject, keyed by trace index, rather than being built on each call.
 */
namespace Agilent.Vsa.Instrument
{
    internal class TracesVsa : Traces
    {
        /// <summary>
        /// Walks Application, then Display, then Traces on every access; no reference to the
        /// collection is stored in this object.
        /// </summary>
        private TallalorVsaVector.Traces obj 
        {
            get
            {
                return ((TallalorVsaVector._Display)((TallalorVsaVector._Application)
                    ((ApplicationVsa)_oApp).obj).Display).Traces;
            }
        }

        internal TracesVsa(Application oApp) : base(oApp)
        {
        }
    
        public override int ActiveIndex 
        {
            get 
            {
                return ((TallalorVsaVector._Traces)obj).ActiveIndex;
            }
            // Narrowed to short because the underlying interface takes a short index.
            set 
            {
                ((TallalorVsaVector._Traces)obj).ActiveIndex = (short)value;
            } 
        }

        public override Trace ActiveTrace 
        {
            get 
            {
                // Uses the same CachedObject key form as Item, with the current ActiveIndex read
                // from the underlying collection.
                return (TraceVsa)CachedObject(typeof(TraceVsa), ActiveIndex);
            } 
        }
    
        public override bool AnnotationVisible 
        {
            get 
            {
                return ((TallalorVsaVector._Traces)obj).AnnotationVisible;
            }
            set 
            {
                ((TallalorVsaVector._Traces)obj).AnnotationVisible = value;
            } 
        }
    
        public override void CopyMarkersToClipboard()
        {
            ((TallalorVsaVector._Traces)obj).CopyMarkersToClipboard();
        }

        public override int Count 
        { 
            get 
            {
                return ((TallalorVsaVector._Traces)obj).Count;
            } 
        }
    
        public override bool GridVisible 
        {
            get 
            {
                return ((TallalorVsaVector._Traces)obj).GridVisible;
            }
            set 
            {
                ((TallalorVsaVector._Traces)obj).GridVisible = value;
            } 
        }
    
        public override Trace Item(int index)
        {
            // The index is passed unchanged to CachedObject; any range check is left to the cache
            // or to the underlying collection.
            return (TraceVsa)CachedObject(typeof(TraceVsa), index);
        }
    
        public override LayoutType Layout 
        {
            get 
            {
                return ((TallalorVsaVector._Traces)obj).Layout;
            }
            set 
            {
                ((TallalorVsaVector._Traces)obj).Layout = value;
            } 
        }
    
        public override void ScaleAuto()
        {
            ((TallalorVsaVector._Traces)obj).ScaleAuto();
        }
    
        public override bool ShowAllPoints 
        {
            get 
            {
                return ((TallalorVsaVector._Traces)obj).ShowAllPoints;
            }
            set 
            {
                ((TallalorVsaVector._Traces)obj).ShowAllPoints = value;
            } 
        }

        public override bool XCenterFreq
        {
            get
            {
                return ((TallalorVsaVector._Traces)obj).XCenterFreq;
            }
            set
            {
                ((TallalorVsaVector._Traces)obj).XCenterFreq = value;
            }
        }
    }
}
