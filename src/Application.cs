/*
 * Links the automation model to a running analyzer process, found through the owner of
 * WindowHandle, and raises VsaExited when that process ends. A one-shot polling timer reads status
 * sums and calibration state and raises the positive, negative and polled events. Record and
 * WaitForMeasDone start a measurement and loop on status in 100 ms steps, pumping the UI, until it
 * is done, fails or times out. Sub-objects are created by reflection and kept in a cache keyed by
 * type and constructor arguments, which Dispose empties before it disconnects. _isWaitingForMeas,
 * set under lock(this), keeps the timer off the positive event sum during a wait.
 */
using System;
using System.Reflection;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Specialized;
using System.Windows.Forms;
using System.Threading;
using System.Security.Permissions; 
using System.Diagnostics;
using System.ComponentModel;
using Timer = System.Timers.Timer;
using ElapsedEventArgs = System.Timers.ElapsedEventArgs;
using System.Runtime.InteropServices.ComTypes;

namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// Represents the instance of the vector instrument application.
	/// </summary>
	public partial class Application : IDisposable
	{
        #region " Member variables "

        /// <summary>
        /// Create maps each value to one subclass, and ApplicationType maps the subclass back to
        /// the value.
        /// </summary>
        public enum AppType
        {
            Vector,
            Scalar,
            VectorScpi
        };

        public enum DataFormatType
        {
            ascii,
            int32,
            real32,
            real64
        };

        public delegate void NegativeEventHandler(object sender, VsaStatusEventArgs stat);
        public delegate void PositiveEventHandler(object sender, VsaStatusEventArgs stat);
        public delegate void PolledEventHandler(object sender, VsaPolledEventArgs e);
        public delegate void MeasEventHandler(object sender, VsaMeasEventArgs status);
        public delegate void VsaExitedEventHandler( object sender, VsaExitArgs reason);

        // events to watch for changes
        public event VsaExitedEventHandler VsaExited;
        /// <summary>
        /// Milliseconds between polling ticks. It is used when the timer is built and is pushed to
        /// a running timer by PollStatusInterval, whose setter keeps it above zero.
        /// </summary>
        private int _pollStatusInterval = 200;
		/// <summary>
		/// Non-null exactly while polling is on. PollTimerEvent checks it both to decide whether to
		/// work and whether to restart itself.
		/// </summary>
		private System.Timers.Timer _tmrEvents = null;
        private bool _isInTimerEvent = false;
        private int _timerEventThread;
        /// <summary>
        /// While true, PollTimerEvent does not read PositiveEventSum, because WaitForMeasDone reads
        /// that sum itself to detect completion.
        /// </summary>
        private bool _isWaitingForMeas = false;

        /// <summary>
        /// Maps a signature string built in CachedObject to the sub-object created for it.
        /// ClearCache sets it to null.
        /// </summary>
        private HybridDictionary _objCache = new HybridDictionary();
        /// <summary>
        /// The process that owns the application window, resolved in Connect and released in
        /// Disconnect.
        /// </summary>
        private Process  _glacierProc = null;

        public event NegativeEventHandler OnNegativeEvent;
        public event PositiveEventHandler OnPositiveEvent;
        public event PolledEventHandler OnPolledEvent;
        public event MeasEventHandler OnMeasEvent;

		#endregion
        #region " Connecting Static Methods "

        /// <summary>
        /// These static wrappers let outside callers reach the protected instance Connect
        /// overloads.
        /// </summary>
        public static void Connect(Application oApp)
        {
            oApp.Connect();
        }

        public static void Connect(Application oApp, int windowHandle)
        {
            oApp.Connect(windowHandle);
        }

        public static void Connect(Application oApp, bool pollStatus)
        {
            oApp.Connect(pollStatus);
        }

        public static void Connect(Application oApp, bool pollStatus, bool startNewCopy)
        {
            oApp.Connect(pollStatus, startNewCopy);
        }

        public static void Connect(Application oApp, bool pollStatus, bool startNewCopy, bool isInteractive)
        {
            oApp.Connect(pollStatus, startNewCopy, isInteractive);
        }

        /// <summary>
        /// startNewCopy is passed as false here.
        /// </summary>
        public static void Connect(Application oApp, int windowHandle, bool pollStatus)
        {
            oApp.Connect(windowHandle, pollStatus, false);
        }

        public static string ConnectPipeName(Application oApp)
        {
            return oApp.SplashPipeName;
        }

        /// <summary>
        /// Creates an application object of the specified type.
        /// </summary>
        public static Application Create(AppType appType)
        {
            // Uses no assembly and an empty application name.
            return Create(appType, null, "");
        }

        /// <summary>
        /// Creates an application object of the specified type.
        /// </summary>
        public static Application Create(AppType appType, Assembly assembly, string appName)
        {
            // Any value outside the three cases, such as an integer cast to AppType, throws
            // ApplicationException.
            switch (appType)
            {
                case AppType.Vector:
                    return new ApplicationVsa(false, assembly, appName);
                case AppType.VectorScpi:
                    return new ApplicationVsaScpi(false, assembly, appName);
                case AppType.Scalar:
                    return new ApplicationSa(false, assembly, appName);
                default:
                    throw new System.ApplicationException(String.Format("Unknown application type - {0}", appType.ToString()));
            }
        }

        /// <summary>
        /// Returns the type of the specified application object.
        /// </summary>
        public static AppType ApplicationType(Application oApp)
        {
            // Any other subclass throws. ApplicationSafe, for one, derives directly from
            // Application, so passing it reaches the throw.
            if (oApp is ApplicationVsa)
            {
                return AppType.Vector;
            }
            if (oApp is ApplicationVsaScpi)
            {
                return AppType.VectorScpi;
            }
            if (oApp is ApplicationSa)
            {
                return AppType.Scalar;
            }
            throw new System.ApplicationException(String.Format("Unknown application type - {0}", oApp.GetType().ToString()));
        }

        #endregion

        /// <summary>
        /// Finalization runs the same explicit Dispose. If Dispose already ran, ClearCache finds
        /// the cache null and skips it.
        /// </summary>
        ~Application()
        {
            ((IDisposable)this).Dispose();
        }

        /// <summary>
        /// Win32 call: it returns the thread that created the window and writes the owning process
        /// id to pid.
        /// </summary>
        [DllImport("User32.dll")]
        private static extern int GetWindowThreadProcessId(int hwnd, out int pid);

        /// <summary>
        /// By default polling is turned on and no new copy is asked for.
        /// </summary>
        protected virtual void Connect()
        {
            Connect(true,false);
        }

        protected virtual void Connect(bool startNewCopy)
        {
            Connect(true,startNewCopy);
        }

        protected virtual void Connect(bool pollStatus, bool startNewCopy)
        {
            Connect(pollStatus, startNewCopy, false);
        }

        /// <summary>
        /// Polling starts before the process lookup, so a failing lookup leaves the timer running.
        /// Process.GetProcessById throws ArgumentException when no process has that id.
        /// </summary>
        protected virtual void Connect(bool pollStatus, bool startNewCopy, bool isInteractive)
        {
            if(pollStatus)
            {
                PollStatus = true;
            }

            int handle = WindowHandle;
            int pid;
            GetWindowThreadProcessId(handle, out pid);
            _glacierProc = System.Diagnostics.Process.GetProcessById(pid);

            if (_glacierProc != null)
            {
                // Process raises Exited only when EnableRaisingEvents is true.
                _glacierProc.EnableRaisingEvents = true;
                _glacierProc.Exited += new EventHandler(GlacierExited);
            }
        }

        /// <summary>
        /// These overloads forward to the parameterless Connect, which takes the window from the
        /// WindowHandle property.
        /// </summary>
        protected virtual void Connect(int windowHandle)
        {
            Connect();
        }

        protected virtual void Connect(int windowHandle, bool pollStatus, bool startNewCopy)
        {
            Connect();
        }

        protected virtual void Connect(int windowHandle, bool pollStatus, bool startNewCopy, bool isInteractive)
        {
            Connect();
        }

        /// <summary>
        /// Stops polling, waiting for any tick in progress, and detaches from the process without
        /// closing it. A new delegate instance removes the handler because delegates compare equal
        /// by target and method.
        /// </summary>
        protected virtual void Disconnect()
        {
            PollStatus = false;
            if (_glacierProc != null)
            {
                _glacierProc.Exited -= new EventHandler(GlacierExited);
                _glacierProc = null;
            }
        }

        /// <summary>
        /// Process raises Exited on a thread-pool thread unless a synchronizing object is set. Exit
        /// code and time are read before Disconnect clears _glacierProc; if it is already null, 0
        /// and the current time stand in.
        /// </summary>
        private void GlacierExited(object sender, EventArgs e)
        {
            int exitCode;
            DateTime exitTime;
            if (_glacierProc != null)
            {
                exitCode = _glacierProc.ExitCode;
                exitTime = _glacierProc.ExitTime;
            }
            else
            {
                exitCode = 0;
                exitTime = DateTime.Now;
            }

            Disconnect();

            // VsaExited is raised after Disconnect, so handlers already see PollStatus as false.
            if (VsaExited != null)
            {
                VsaExited( this, new VsaExitArgs(exitCode, exitTime));
            }
        }

		/// <summary>
		/// Specifies and returns the data format to use when obtaining traces.
		/// <seealso cref="DataFormatType">Enum DataFormatType</seealso>
		/// </summary>
		/// <value>The DataFormatType </value>
        public virtual DataFormatType DataFormat
        {
			// The base always reports ascii, and its setter keeps nothing.
			get 
			{
                return DataFormatType.ascii;
			}
			set 
			{ 
			}
		}

        /// <summary>
		///  Enables or disables automatic status polling.
		/// </summary>
		/// <value>A Boolean that enables or disables automatic status polling.</value>			
        public virtual bool PollStatus
		{
			get 
			{
				return (_tmrEvents != null);
			}
			set 
			{
				// Setting true while a timer already runs keeps that timer.
				if(value)
				{
					if (_tmrEvents != null)
						return;
					_tmrEvents = new System.Timers.Timer(_pollStatusInterval);
                    // With AutoReset false the timer fires once. PollTimerEvent restarts it at its
                    // end, so ticks never overlap and each interval counts from the end of the
                    // previous handler.
                    _tmrEvents.AutoReset = false;
					_tmrEvents.Elapsed += new System.Timers.ElapsedEventHandler(PollTimerEvent);
					_tmrEvents.Start();
				}
				else
				{
                    try
                    {
                        if (_tmrEvents != null)
                        {
                            // The field is cleared before Stop so that a tick still running sees
                            // null and does not restart the timer.
                            System.Timers.Timer tmrTemp = _tmrEvents;
                            _tmrEvents = null;
                            tmrTemp.Stop();
                            tmrTemp.Elapsed -= new System.Timers.ElapsedEventHandler(PollTimerEvent);
                            tmrTemp.Close();

                            // want to make sure that no timer events remain after we exit;
                            // a handler of the tick itself does not wait for its own tick.
                            while (_isInTimerEvent && _timerEventThread != Thread.CurrentThread.ManagedThreadId)
                            {
                                // Checks every 10 ms and pumps the calling thread's message queue
                                // between checks.
                                Thread.Sleep(10);
                                System.Windows.Forms.Application.DoEvents();
                            }
                        }
                    }
                    catch { };
				}
			}
		}

		/// <summary>
		/// Specifies the polling status interval in milliseconds. Polling status is used to generate positive status events. Shorter intervals will generate events more quickly but use more of your machine’s resources.
		/// </summary>
		public virtual int PollStatusInterval
		{
			get
			{
				return _pollStatusInterval;
			}
			set
			{
				// Zero or a negative value, such as -5, throws ArgumentOutOfRangeException and
				// keeps the old interval. A valid value also retimes a running timer at once.
				if(value > 0)
				{
					_pollStatusInterval = value;
                    if (_tmrEvents != null)
                    {
                        _tmrEvents.Interval = _pollStatusInterval;
                    }
                }
				else
				{
					throw new ArgumentOutOfRangeException("PollStatusInterval", "must be > 0 ms");
				}
			}
		}
        /// <summary>
        /// Raised on the caller's thread, which is the timer's thread-pool thread when it comes
        /// from polling.
        /// </summary>
        internal void DoNegativeEvent(Status.StatusBitsType eStat)
        {
            if (OnNegativeEvent != null)
            {
                OnNegativeEvent(this, new VsaStatusEventArgs(eStat));
            }
        }

        internal void DoPositiveEvent(Status.StatusBitsType eStat)
        {
            if (OnPositiveEvent != null)
            {
                OnPositiveEvent(this, new VsaStatusEventArgs(eStat));
            }
		}

        internal void DoPolledEvent(bool amplEnabled, bool freqEnabled, bool equEnabled, bool equRel)
        {
            if (OnPolledEvent != null)
            {
                OnPolledEvent(this, new VsaPolledEventArgs(amplEnabled, freqEnabled, equEnabled, equRel));
            }
        }

        /// <summary>
        /// System.Timers.Timer calls this on a thread-pool thread, so every event raised here
        /// arrives off the UI thread.
        /// </summary>
        protected virtual void PollTimerEvent(Object sender, ElapsedEventArgs e)
        {
            Status oStat = null;
			// Thread and flag read by PollStatus when turning polling off, to wait until this
			// handler has finished.
			_timerEventThread = Thread.CurrentThread.ManagedThreadId;
			_isInTimerEvent = true;
             try
            {               
                // Does nothing if polling was turned off before the tick got here.
                if (_tmrEvents != null)
                {
                    oStat = this.Measurement.Status;

                    Status.StatusBitsType eEventSum;
                    bool bNormalizationOn = false;
                    int nChan;

                    // Pairs with the lock in WaitForMeasDone that sets _isWaitingForMeas. Positive
                    // events are skipped for as long as a measurement wait is running.
                    lock (this)
                    {
                        if (_isWaitingForMeas == false)
                        {
                            eEventSum = oStat.PositiveEventSum;
                            if (eEventSum != 0)
                            {
                                DoPositiveEvent(eEventSum);
                            }
                        }
                    }
                    // Negative events are read and raised on every tick, even during a measurement
                    // wait.
                    eEventSum = oStat.NegativeEventSum;
                    if (eEventSum != 0)
                    {
                        DoNegativeEvent(eEventSum);
                    }

                    bool calConvOn = false;
                    bool equalizeOn = false;

                    //================================
                    // some calibration state bits
                    //================================

                    // see if an external converter is being used
                    calConvOn = Measurement.Calibration.UseExtConverter;

                    // When correction is off, both normalization and equalizer report false.
                    if (Measurement.Calibration.CrtnEnable)
                    {
                        // any normalization
                        int cnt;
                        // Channels are numbered from 1. With config One only channel 1 is checked;
                        // otherwise all InpChannels are, so two inputs check channels 1 and 2.
                        if (Measurement.Inputs.ChannelConfig == Inputs.ChannelConfigType.One)
                        {
                            cnt = 1;
                        }
                        else
                        {
                            cnt = Measurement.Inputs.InpChannels.Count;
                        }
                        for (nChan = 1; nChan <= cnt; nChan++)
                        {
                            // The non-short-circuit | evaluates all three calibration queries for
                            // every channel, even after one has returned true.
                            bNormalizationOn = bNormalizationOn |
                                           Measurement.Calibration.IfExtChanEnable(nChan) |
                                           Measurement.Calibration.RfExtChanEnable(nChan) |
                                           Measurement.Calibration.ExtConstChanEnable(nChan);
                        }

                        // equalizer state
                        if (Measurement.Inputs.ChannelConfig != Inputs.ChannelConfigType.Two)
                        {
                            cnt = 1;
                        }
                        else
                        {
                            cnt = Measurement.Inputs.InpChannels.Count;
                        }
                        for (nChan = 1; nChan <= cnt; nChan++)
                        {
                            // && does short-circuit here, so the data register is looked up only
                            // for channels whose equalizer is enabled, and an empty register does
                            // not count.
                            equalizeOn = equalizeOn |
                                        (Measurement.Calibration.EqualizeChanEnable(nChan) &&
                                        !Measurement.DataRegs[Measurement.Calibration.EqualizeChanDataReg(nChan)].IsEmpty);
                        }
                    }

                    // Normalization goes to the amplEnabled parameter and the external converter
                    // to freqEnabled.
                    DoPolledEvent(bNormalizationOn, calConvOn, equalizeOn, Measurement.Calibration.EqualizeFreqRelative);

				 }
            }
            catch
            {

            }

            // The restart sits outside the first try, so a tick that threw still schedules the
            // next one, unless polling has been turned off.
            try
            {
                if (_tmrEvents != null)
                {
                    _tmrEvents.Start();
                }
            }
            catch { }
            // Cleared last, so a PollStatus(false) waiting on another thread returns only after
            // the restart attempt.
            _isInTimerEvent = false;
        }

		/// <summary>
		/// Null when not connected or after Disconnect.
		/// </summary>
		protected Process ProcHandle
        {
			get
            {
                return _glacierProc;
			}
		}

        /// <summary>
        /// Opens or creates the UserKey subkey under HKEY_CURRENT_USER and removes StartingPID. The
        /// false argument means a missing value is not an error, and any other exception is
        /// swallowed.
        /// </summary>
        [RegistryPermissionAttribute(SecurityAction.Assert, ViewAndModify = @"HKEY_CURRENT_USER\Software\Agilent\VSA")]
        protected void ClearStartingPID()
        {
            try
            {
                String userKey = UserKey;
                RegistryKey settings = Registry.CurrentUser.CreateSubKey(userKey);

                // Remove starting PID key from settings
                settings.DeleteValue("StartingPID", false);
                settings.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Stores the id of this client process, not the analyzer's, as a DWORD because the value
        /// is an int. Failures are swallowed.
        /// </summary>
        [RegistryPermissionAttribute(SecurityAction.Assert, ViewAndModify = @"HKEY_CURRENT_USER\Software\Agilent\VSA")]
        protected void RegisterStartingPID()
        {
            try
            {
                String userKey = UserKey;
                int startingPID = System.Diagnostics.Process.GetCurrentProcess().Id;

                // Store starting PID in settings string
                RegistryKey settings = Registry.CurrentUser.CreateSubKey(userKey);
                settings.SetValue("StartingPID", startingPID);
                settings.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Marshal.ReleaseComObject returns the remaining reference count. The loop repeats until
        /// it reaches zero or below, for at most 21 calls: nMax drops from 20 to -1. Exceptions,
        /// such as passing a non-COM object, are swallowed.
        /// </summary>
        protected void ReleaseComObject(object obj, string sName)
        {
            int i = -1, nMax = 20;
            try
            {
                do
                {
                    i = Marshal.ReleaseComObject(obj);
                    if (i <= 0)
                        break;
                    nMax--;
                } while (nMax >= 0);
            }
            catch
            {
            }
        }

        /// <summary>
        /// The base returns an empty name; ApplicationSafe overrides it.
        /// </summary>
        protected virtual string SplashPipeName
        {
            get
            {
                return "";
            }
        }

        protected virtual string UserKey
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Returns the COM handle of the application.
        /// </summary>
        public virtual object COMhandle
        {
            // The base has no COM handle to give.
            get
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Shows the calibration dialog.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ShowCalibrationDialog()
        {
            // Each Show method passes a fixed dialog name to ShowDialog. The base ShowDialog
            // throws NotImplementedException, and ApplicationSafe's does nothing.
            ShowDialog("UTILITIES,CALIBRATION");
        }

        /// <summary>
        /// Shows the calibration dialog with the specified title.
        /// </summary>
        /// <param name="sTitle">The dialog title.</param>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ShowCalibrationDialog(string sTitle)
        {
            ShowDialog("UTILITIES,CALIBRATION", sTitle);
        }

        /// <summary>
        /// Uses an empty title.
        /// </summary>
        private void ShowDialog(string dialogName)
        {
            ShowDialog(dialogName, "");
        }

        /// <summary>
        /// Shows the named dialog with the specified title.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected virtual void ShowDialog(string dialogName, string dialogTitle)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Shows the calibration dialog with the specified title for the given number of channels.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public virtual void ShowCalibrationDialogChans(string sTitle, int nChans)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Shows the recording information dialog.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public virtual void ShowRecInfoDialog()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Shows the extended calibration dialog.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ShowExtendedCalDialog()
        {
            ShowDialog("UTILITIES,EXTENDED CAL");
        }

        /// <summary>
        /// Shows the hardware dialog.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ShowHardwareDialog()
        {
            ShowDialog("UTILITIES,HARDWARE");
        }

        /// <summary>
        /// Shows the reference frequency dialog.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ShowReferenceDialog()
        {
            ShowDialog("UTILITIES,REFERENCE FREQUENCY");
        }

        /// <summary>
        /// Shows the startup license dialog.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ShowStartupLicenseDialog()
        {
            ShowDialog("STARTUP,LICENSE");
        }

        /// <summary>
        /// timeLeft is the remaining wait in milliseconds at the time of the report.
        /// </summary>
        internal void DoMeasEvent(Status.StatusBitsType eStat, int timeLeft)
        {
            if (OnMeasEvent != null)
            {
                OnMeasEvent(this, new VsaMeasEventArgs(eStat, timeLeft));
            }

        }
        /// <summary>
        /// Starts a recording, then polls Status.Value every 100 ms until the Recording bit clears.
        /// It throws VsaTimeoutException if the time budget runs out first.
        /// </summary>
        internal void Record(Measurement oMeas, int timeout)
        {
            Status oStat = oMeas.Status;
            Status.StatusBitsType eStat;

            // kick off measurement
            oMeas.Record();

            // wait for measurement to finish or timeout
            int waitedMS = 0;
            // Each pass subtracts 100 but adds 100 back unless WaitTrig is set, so only trigger
            // waiting uses up the budget. With timeout 1000 and WaitTrig set throughout, the pass
            // that starts at 0 ends at -100 and the loop stops after 11 passes, about 1.1 s.
            while (timeout >= 0)
            {
                eStat = oStat.Value;

                // while we are not waiting for a trigger, hold the
                // timeout off so a long recording doesn't time out
                if ((eStat & Status.StatusBitsType.WaitTrig) == Status.StatusBitsType.Clear)
                {
                    timeout = timeout + 100;
                }
                // Status is checked before the first sleep, so a recording already over ends the
                // loop at once.
                if ((eStat & Status.StatusBitsType.Recording) == Status.StatusBitsType.Clear)
                {
                    break;
                }

                // waitedMS starts at 0, so the first pass reports and then every tenth pass does,
                // about once a second.
                if (waitedMS % 1000 == 0)
                {
                    DoMeasEvent(eStat, timeout);
                }

                // run the user interface for a while
                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(100);
                timeout = timeout - 100;

                waitedMS += 100;
            }
            // Sent on both outcomes, before any timeout is thrown.
            DoMeasEvent(Status.StatusBitsType.Clear, timeout); // final update to clear whatever we have shown

            // A break happens before the decrement, so a negative value only comes from running
            // out of time.
            if (timeout < 0)
            {
                string sMsg = "Measurement timed out";
                Status.StatusBitsType eCurrent = oStat.Value;
                // Built from the live status. WaitTrig with SyncNotFound gives "Measurement timed
                // out waiting for trigger - sync not found.", and sync takes precedence over
                // pulse.
                if ((eCurrent & Status.StatusBitsType.WaitTrig) != Status.StatusBitsType.Clear)
                {
                    sMsg = sMsg + " waiting for trigger";
                }
                if ((eCurrent & Status.StatusBitsType.SyncNotFound) != Status.StatusBitsType.Clear)
                {
                    sMsg = sMsg + " - sync not found";
                }
                else if ((eCurrent & Status.StatusBitsType.PulseNotFound) != Status.StatusBitsType.Clear)
                {
                    sMsg = sMsg + " - pulse not found";
                }
                    

                sMsg = sMsg + ".";
                throw new VsaTimeoutException(sMsg, null);
            }
        }

        /// <summary>
        /// Starts the measurement and waits for a done bit, an error text or a timeout. It returns
        /// true on success and throws otherwise, so it never returns false.
        /// </summary>
        internal bool WaitForMeasDone(Measurement oMeas, int timeout, Status.StatusBitsType failOnStatus, string failOnStatusMsg)
        {
            Status oStat = oMeas.Status;
            // Saved here and restored in the finally block.
            Status.StatusBitsType eMask = oStat.PositiveMask;
            Status.StatusBitsType eStat = Status.StatusBitsType.Clear;
            Status.StatusBitsType eCurrent;
            Status.StatusBitsType eDoneBits = Status.StatusBitsType.MeasDone;
            string error = "";
            Average.StyleType eAvgStyle = oMeas.Average.Style;
            if ((eAvgStyle != Average.StyleType.None) &&
                (eAvgStyle != Average.StyleType.RMS))
            {
                // With averaging other than None or RMS, WaitRefLock also counts as done.
                eDoneBits |= Status.StatusBitsType.WaitRefLock;
            }
            // failOnStatus bits also end the wait, and the checks after the finally block turn
            // them into an exception.
            eDoneBits |= failOnStatus;

            // disable status messages
            bool bMessageEnable = MessageEnable;

            try
            {
                MessageEnable = false;
                lock (this)
                {
                    _isWaitingForMeas = true;
                }

                // These bits are added to the mask so they show up in PositiveEventSum while the
                // wait runs.
                oStat.PositiveMask |= eDoneBits |
                            Status.StatusBitsType.SyncNotFound |
                            Status.StatusBitsType.PulseNotFound |
                            Status.StatusBitsType.Acquiring;

                // If the loop stops on done bits in its first pass, this reading from before Start
                // is the error text checked at the end.
                error = oStat.MeasError;

                // clear any current status bits
                eStat = oStat.PositiveEventSum;
                // Pending bits are forwarded to listeners before Start, so the loop below looks at
                // the sum taken after Start.
                if (eStat != Status.StatusBitsType.Clear)
                {
                    DoPositiveEvent(eStat);
                }

                // kick off the measurement and wait for it to finish or
                // be halted
                oMeas.Start();
                int waitedMS = 0;
                while (timeout >= 0)
                {
                    eStat = oStat.PositiveEventSum;
                    // The timer skips positive events during the wait, so any bits outside the
                    // done set are forwarded here. The whole sum is passed on.
                    if ((eStat & ~eDoneBits) != 0)
                    {
                        DoPositiveEvent(eStat);
                    }

                    if ((eStat & eDoneBits) != 0)
                    {
                        break;
                    }
                    // get error from the Status object
                    error = oStat.MeasError;
                    // A non-empty error text ends the wait early; it is thrown after the finally
                    // block.
                    if (error != null && error.Length > 0)
                    {
                        break;
                    }

                    // Time is held while acquiring without sync or pulse failure and without a
                    // trigger wait. The same test runs on the latched sum and on the live value,
                    // so a pass where both match nets +100 (100 + 100 - 100) and the budget grows.
                    if ((eStat & Status.StatusBitsType.Acquiring) == Status.StatusBitsType.Acquiring &&
                        (eStat & (Status.StatusBitsType.SyncNotFound | Status.StatusBitsType.PulseNotFound)) == Status.StatusBitsType.Clear &&
                        (eStat & Status.StatusBitsType.WaitTrig) == Status.StatusBitsType.Clear)
                    {
                        timeout = timeout + 100;
                    }
                    // poll the current value of the Status object
                    Status.StatusBitsType eActive = oStat.Value;
                    if ((eActive & Status.StatusBitsType.Acquiring) == Status.StatusBitsType.Acquiring &&
                        (eActive & (Status.StatusBitsType.SyncNotFound | Status.StatusBitsType.PulseNotFound)) == Status.StatusBitsType.Clear &&
                        (eActive & Status.StatusBitsType.WaitTrig) == Status.StatusBitsType.Clear)
                    {
                        timeout = timeout + 100;
                    }
                    if (waitedMS % 1000 == 0)
                    {
                        // The report joins the live bits with the latched Acquiring, SyncNotFound
                        // and PulseNotFound bits.
                        DoMeasEvent(eActive | (eStat & (Status.StatusBitsType.Acquiring 
                            | Status.StatusBitsType.SyncNotFound 
                            | Status.StatusBitsType.PulseNotFound)), timeout);
                    }

                    // Run the VSA UI for a while to allow paint cycles
                    System.Windows.Forms.Application.DoEvents();

                    // wait before we check the status again
                    Thread.Sleep(100);
                    timeout = timeout - 100;
                    waitedMS += 100;
                }
            }
            finally
            {
                // assure we are still running if everything is done;
                // if the UI is locked, the VSA still doesn't know
                // we are done and it has sent the final state of the
                // status register.  Do our best to wait enough time.
                int nCounter = 500;
                // Checks MeasDone in the live status, then up to five more times at 100 ms steps.
                // This also runs when the loop left through an exception.
                eCurrent = oStat.Value;
                bool isRunning = (eCurrent & Status.StatusBitsType.MeasDone) == Status.StatusBitsType.Clear;
                while (isRunning && nCounter > 0)
                {
                    Thread.Sleep(100);
                    nCounter -= 100;
                    eCurrent = oStat.Value;
                    isRunning = (eCurrent & Status.StatusBitsType.MeasDone) == Status.StatusBitsType.Clear;
                }

                // if still running, pause before we step on the next thing
                if (isRunning)
                {
                    // Pauses only if MeasDone is still clear after that grace period.
                    oMeas.Pause();
                }

                // restore the enable mask and status messages
                _isWaitingForMeas = false;

                // The caller's message setting and positive mask are restored even when the wait
                // threw.
                MessageEnable = bMessageEnable;
                oStat.PositiveMask = eMask;
                DoMeasEvent(Status.StatusBitsType.Clear, timeout); // final update to clear whatever we have shown
            }
            // not normally getting timeouts but be sure

            if (timeout < 0)
            {
                string sMsg = "Measurement timed out";
                // Uses the live status read in the finally block, not the last event sum.
                if ((eCurrent & Status.StatusBitsType.WaitTrig) != Status.StatusBitsType.Clear)
                {
                    sMsg = sMsg + " waiting for trigger";
                }
                if ((eCurrent & Status.StatusBitsType.SyncNotFound) != Status.StatusBitsType.Clear)
                {
                    sMsg = sMsg + " - sync not found";
                }
                else if ((eCurrent & Status.StatusBitsType.PulseNotFound) != Status.StatusBitsType.Clear)
                {
                    sMsg = sMsg + " - pulse not found";
                }

                sMsg = sMsg + ".";
                throw new VsaTimeoutException(sMsg, null);
            }
            // failOnStatus bits in the last event sum take precedence over error text. The
            // caller's message is used when given; otherwise the enum text of the matching bits
            // is.
            if ((eStat & failOnStatus) != Status.StatusBitsType.Clear)
            {
                if (failOnStatusMsg != "")
                {
                    throw new VsaTimeoutException(failOnStatusMsg, null);
                }
                throw new System.ApplicationException((eStat & failOnStatus).ToString());
            }
            if (error != null && error.Length > 0)
            {
                // The suffix is appended directly after the error text.
                throw new VsaTimeoutException(error + "(While waiting for measurement to finish)", null);
            }
            return true;
        }

        #region " IDisposable Members "

        /// <summary>
        /// The cache is emptied first, so cached objects are disposed before polling stops and the
        /// process is released.
        /// </summary>
        void System.IDisposable.Dispose()
		{
            // this probably isn't the best place to put this, but we
            // need to clear it earlier than the base Dispose
            ClearCache();
			Disconnect();
		}

		#endregion

        #region " Cache Methods "

        /// <summary>
        /// Disposes each cached value that implements IDisposable, then empties the dictionary and
        /// sets it to null; a second call finds null and does nothing.
        /// </summary>
        private void ClearCache()
        {
            if (_objCache != null)
            {
                lock (_objCache)
                {
                    foreach (DictionaryEntry oPair in _objCache)
                    {
                        IDisposable oObj = oPair.Value as IDisposable;
                        if (oObj != null)
                        {
                            oObj.Dispose();
                        }
                    }
                    _objCache.Clear();
                }
                _objCache = null;
            }
        }

        private string TypeName(Type type)
        {
            // Drops the namespace and its dot: "Agilent.Vsa.Instrument.AnalogDemodSafe" gives
            // "AnalogDemodSafe".
            return type.FullName.Substring(type.Namespace.Length + 1);
        }

        private AnalyzerBase CachedObject(Type type, object[] args)
        {
            lock (_objCache)
            {
                // The key comes from the base type of the requested type, so any two subclasses of
                // one base share a single entry and the first one created stays.
                string sClassSig = TypeName(type.BaseType);
                if (args.Length > 1)
                {
                    // An index or name is added in brackets: typeof(AnalogDemodSafe) with index 2
                    // gives "AnalogDemod(2)". An AnalyzerBase origin is placed in front instead,
                    // as its own base type name followed by a dot.
                    if (args[1] is int || args[1] is string)
                    {
                        sClassSig += String.Format("({0})", args[1].ToString());
                    }
                    else if (args[1] is AnalyzerBase)
                    {
                        sClassSig = String.Format("{0}.{1}", TypeName(args[1].GetType().BaseType), sClassSig);
                    }
                    else
                    {
                        sClassSig += String.Format("({0})", TypeName(args[1].GetType()));
                    }
                }
                AnalyzerBase oObj = _objCache[sClassSig] as AnalyzerBase;
                if (oObj == null)
                {
                    BindingFlags bndFlags = BindingFlags.NonPublic | BindingFlags.Instance;
                    // NonPublic | Instance lets Activator reach internal constructors. args must
                    // match one of them, such as (Application) or (Application, index).
                    oObj = Activator.CreateInstance(type, bndFlags, null, args, null) as AnalyzerBase;
                    _objCache.Add(sClassSig, oObj);
                }
                return oObj;
            }
        }

        internal AnalyzerBase CachedObject(Type type)
        {
            // Each overload puts this application first, matching the constructors' first
            // parameter.
            return CachedObject(type, new object[] { this });
        }

        internal AnalyzerBase CachedObject(Type type, AnalyzerBase origin)
        {
            return CachedObject(type, new object[] { this, origin });
        }

        internal AnalyzerBase CachedObject(Type type, int index)
        {
            return CachedObject(type, new object[] { this, index });
        }

        internal AnalyzerBase CachedObject(Type type, string name)
        {
            return CachedObject(type, new object[] { this, name });
        }

        #endregion
    }
}
