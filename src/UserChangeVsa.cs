/*
 * Relays user-change notifications from the TallalorVsaVector UserChange object to a managed
 * callback, and forwards its mask, event name and current value. The constructor subscribes an
 * EventListener through a COM connection point for the __UserChange event interface, with
 * DoChangeEvent as the callback. Each incoming ChangeEvent is cast to UserChangeBitsType and
 * handed on. Dispose, or the listener's finalizer, unadvises and releases the connection point,
 * and after that no events reach the callback.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Agilent.Vsa.Instrument
{
    internal class UserChangeVsa : UserChange
    {
        private EventListener _oEvents;

        private TallalorVsaVector.UserChange obj
        {
            get
            {
                return ((TallalorVsaVector._UserInput)((TallalorVsaVector._Inputs)((TallalorVsaVector._Measurement)
                        ((TallalorVsaVector._Application)((ApplicationVsa)_oApp).obj).Measurement).Inputs).
                        UserInput).UserChange;
            }
        }
      
        internal UserChangeVsa(Application oApp) : base(oApp)
        {
            // Subscribes once per instance; a failed subscription is swallowed inside
            // EventListener, so the object still forwards properties but receives no events.
            _oEvents = new EventListener(obj, DoChangeEvent);
        }

        protected override void Dispose()
        {
            if (_oEvents != null) { ((IDisposable)_oEvents).Dispose(); }
            // Nulling the field makes a second Dispose call do nothing.
            _oEvents = null;
        }

        public override UserChangeBitsType ChangeMask 
        { 
            get 
            {
                return ((TallalorVsaVector._UserChange)obj).ChangeMask;
            }
            set 
            {
                ((TallalorVsaVector._UserChange)obj).ChangeMask = value;
            } 
        }

        public override string EventName 
        { 
            get 
            {
                return ((TallalorVsaVector._UserChange)obj).EventName;
            }
            set 
            {
                ((TallalorVsaVector._UserChange)obj).EventName = value;
            } 
        }

        public override UserChangeBitsType Value 
        {
            get 
            {
                return ((TallalorVsaVector._UserChange)obj).Value;
            }
        }

        private class EventListener : TallalorVsaVector.__UserChange, IDisposable
        {
            private IConnectionPoint _icp;
            /// <summary>
            /// A cookie of -1 means Advise has not succeeded, so Dispose skips the unadvise step.
            /// </summary>
            private int _cookie = -1;
            private UserChangeCallback _ucb;

            //implement the dispose pattern
            void IDisposable.Dispose()
            {
                // The callback is dropped first, so an event that arrives during teardown is
                // ignored.
                _ucb = null;
                if (_cookie != -1)
                {
                    // Each step has its own try, so a failing Unadvise does not stop the release
                    // of the connection point.
                    try { _icp.Unadvise(_cookie); } catch {}
                    try { Marshal.ReleaseComObject(_icp); } catch {}
                    _icp = null;
                    _cookie = -1;
                }
            }

            public EventListener(TallalorVsaVector.UserChange uc, UserChangeCallback ucb)
            {
                _ucb = ucb;
                try
                {
                    IConnectionPointContainer icpc = (IConnectionPointContainer)uc;
                    Guid g = typeof(TallalorVsaVector.__UserChange).GUID;
                    icpc.FindConnectionPoint(ref g, out _icp);
                    // If the lookup or Advise throws, _cookie stays at -1 and the listener remains
                    // unadvised.
                    _icp.Advise(this, out _cookie);
                    icpc = null;
                }
                catch { }
            }

            ~EventListener()
            {
                ((IDisposable)this).Dispose();
            }

            /// <summary>
            /// The source object calls this through the __UserChange interface; after Dispose, _ucb
            /// is null and events are dropped.
            /// </summary>
            public void ChangeEvent(TallalorVsaVector.VsaUserChangeBits newStatus)
            {
                if (_ucb != null)
                {
                    //Pass the event along to the user handler
                    _ucb((UserChange.UserChangeBitsType)newStatus);
                }
            }
        }
    }
}
