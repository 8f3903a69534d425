/*
 * StatusVsa connects a Status to the analyzer's COM status object and turns that object's COM
 * events into Status events. At construction it picks the COM status from the origin's type and
 * registers a nested sink with that object's connection point. The sink forwards each event
 * through the protected raise methods, and Dispose unregisters it. Property members read and write
 * the same COM status directly.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Agilent.Vsa.Instrument
{
    #region class Status

    internal class StatusVsa : Status
    {
        // we do NOT want to use EventHandler mechanism. We want quick and direct callbacks
        private StatusVsa.EventListener _oEvents;

        /// <summary>
        /// A Measurement origin reads the measurement status, and a UserInput origin reads the user
        /// input status under Inputs. Any other origin gives null, so only those two origin types
        /// reach a status object.
        /// </summary>
        private AgtVsaVector.Status obj
        {
            get
            {
                if (_origin is Measurement)
                {
                    return ((AgtVsaVector._Measurement)((AgtVsaVector._Application)((ApplicationVsa)_oApp).obj).Measurement).Status;
                }
                else if(_origin is UserInput)
                {
                    return ((AgtVsaVector._UserInput)((AgtVsaVector._Inputs)((AgtVsaVector._Measurement)((AgtVsaVector._Application)((ApplicationVsa)_oApp).obj).Measurement).Inputs).UserInput).Status;
                }
                return null;
            }
        }

        internal StatusVsa(Application oApp, AnalyzerBase origin)
            : base(oApp, origin)
        {
            // The sink is handed obj as resolved now, along with delegates bound to this
            // instance's raise methods, in the order error, negative, positive that its
            // constructor expects.
            _oEvents = new StatusVsa.EventListener(obj, new Status.MeasErrorCallback(DoMeasErrorEvent), new Status.StatusEventCallback(DoNegativeEvent), new Status.StatusEventCallback(DoPositiveEvent));
        }

        protected override void Dispose()
        {
            // A second call finds _oEvents null and does nothing.
            if(_oEvents != null)
            {
                _oEvents.Dispose();
            }
            _oEvents = null;
        }
        #region Optional event handling
        /// <summary>
        /// Implements the COM event interface itself, so the connection point can call
        /// MeasErrorEvent, NegativeEvent and PositiveEvent on it directly.
        /// </summary>
        class EventListener : AgtVsaVector.__Status, IDisposable
        {
            public void Dispose()
            {
                // Callbacks are cleared first, so an event that still arrives during or after
                // teardown finds null and is dropped.
                _mcb = null;
                _ncb = null;
                _pcb = null;
                if (_cookie != -1)
                {
                    // Each step is caught separately, so a failed Unadvise still lets the
                    // connection point reference be released. The cookie is then reset to -1, so a
                    // repeated Dispose skips this block.
                    try { _icp.Unadvise(_cookie); }
                    catch { }
                    try { System.Runtime.InteropServices.Marshal.ReleaseComObject(_icp); }
                    catch { }
                    _icp = null;
                    _cookie = -1;
                }
            }

            /// <summary>
            /// A _cookie of -1 means no registration; Advise replaces it with the cookie that
            /// Unadvise needs.
            /// </summary>
            IConnectionPoint _icp = null;
            int _cookie = -1;
            Status.MeasErrorCallback _mcb;
            Status.StatusEventCallback _ncb;
            Status.StatusEventCallback _pcb;

            public EventListener(AgtVsaVector.Status stat, Status.MeasErrorCallback mcb, Status.StatusEventCallback ncb, Status.StatusEventCallback pcb)
            {
                _mcb = mcb; _ncb = ncb; _pcb = pcb;
                try
                {
                    // If the status object is null, or is not a connection point container, the
                    // resulting exception is swallowed and _cookie stays -1, leaving the listener
                    // inert.
                    IConnectionPointContainer icpc = (IConnectionPointContainer)stat;
                    // The connection point is looked up by the GUID of the __Status event
                    // interface that this class implements.
                    Guid GUID = typeof(AgtVsaVector.__Status).GUID;
                    icpc.FindConnectionPoint(ref GUID, out _icp);
                    _icp.Advise(this, out _cookie);
                    icpc = null;
                }
                catch { }
            }

            ~EventListener()
            {
                Dispose();
            }

            // define the callback handlers here
            public void MeasErrorEvent(string errMsg)
            {
                if (_mcb != null)
                {
                    _mcb(errMsg);
                }
            }

            public void NegativeEvent(AgtVsaVector.VsaStatusBits newStatus)
            {
                if (_ncb != null)
                {
                    // The COM bits are cast by number to StatusBitsType, so both flag sets must
                    // use the same bit values.
                    _ncb((Status.StatusBitsType)newStatus);
                }
            }

            public void PositiveEvent(AgtVsaVector.VsaStatusBits newStatus)
            {
                if (_pcb != null)
                {
                    _pcb((Status.StatusBitsType)newStatus);
                }
            }
        }
        #endregion
        #region Overridden members

        public override string EventName
        {
            get
            {
                return ((AgtVsaVector._Status)obj).EventName;
            }

            set
            {
                ((AgtVsaVector._Status)obj).EventName = value;
            }
        }

        public override string MeasError
        {
            get
            {
                return ((AgtVsaVector._Status)obj).MeasError;
            }
        }

        public override Status.StatusBitsType NegativeEventSum
        {
            get
            {
                return (Status.StatusBitsType)((AgtVsaVector._Status)obj).NegativeEventSum;
            }
        }

        public override Status.StatusBitsType NegativeMask
        {
            get
            {
                return (Status.StatusBitsType)((AgtVsaVector._Status)obj).NegativeMask;
            }

            set
            {
                ((AgtVsaVector._Status)obj).NegativeMask = (AgtVsaVector.VsaStatusBits)value;
            }
        }

        public override Status.StatusBitsType PositiveEventSum
        {
            get
            {
                return (Status.StatusBitsType)((AgtVsaVector._Status)obj).PositiveEventSum;
            }
        }

        public override Status.StatusBitsType PositiveMask
        {
            get
            {
                return (Status.StatusBitsType)((AgtVsaVector._Status)obj).PositiveMask;
            }

            set
            {
                ((AgtVsaVector._Status)obj).PositiveMask = (AgtVsaVector.VsaStatusBits)value;
            }
        }

        public override Status.StatusBitsType Value
        {
            get
            {
                return (Status.StatusBitsType)((AgtVsaVector._Status)obj).Value;
            }
        }
        #endregion
    }
    #endregion
}
