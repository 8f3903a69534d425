namespace Agilent.Vsa.Instrument
{
    using System;
    using System.Resources;
    
	class Constants
	{
		/// <summary>
		/// These are public static fields and not const, so any code can reassign them; comparisons
		/// against them assume they keep these marker strings.
		/// </summary>
		public static string CURRENT = "<<current>>";
		public static string MANUAL = "<<manual>>";
	}

	/// <summary>Thrown when a wait times out.</summary>
	public class VsaTimeoutException : System.ApplicationException
	{
        /// <summary>Constructor for general exceptions </summary>
        /// <param name="msg">Exception Message</param>
        /// <param name="e">Inner Exception</param>
        public VsaTimeoutException(string msg, Exception e)
			:base(msg,e)
		{
		}
    }

    /// <summary>
    /// Provides instrument status and measurement progress for measurement status events.
    /// </summary>
    public class VsaMeasEventArgs : EventArgs
    {
        Status.StatusBitsType _stat;
        /// <summary>
        /// Starts at -1, but the only constructor always overwrites it, so -1 never reaches a
        /// reader.
        /// </summary>
        int _timeLeft = -1;

        /// <summary>
        /// Constructs a new instance of VsaMeasEventArgs.
        /// </summary>
        /// <param name="stat">Instrument status definition.</param>
        /// <param name="timeLeft">Time left before the wait times out, in milliseconds.</param>
        public VsaMeasEventArgs(Status.StatusBitsType stat, int timeLeft)
        {
            _stat = stat;
            // The value is stored as given with no range check.
            _timeLeft = timeLeft;
        }
        /// <summary>
        /// Gets the status of the instrument.
        /// </summary>
        public Status.StatusBitsType CurrentStatus
        {
            get { return _stat; }
        }

        /// <summary>
        /// Gets the time left before the wait times out, in milliseconds.
        /// </summary>
        public int TimeLeft
        {
            get { return _timeLeft; }
        }
    }
	
    /// <summary>
    /// Provides instrument amplitude and frequency status for equalization status events.
    /// </summary>
    public class VsaPolledEventArgs : EventArgs
    {
        private bool m_amplEnabled;
        private bool m_freqEnabled;
        private bool m_equEnabled;
        private bool m_equRel;

        /// <summary>
        /// Constructs a new instance of VsaPolledEventArgs.
        /// </summary>
        /// <param name="amplEnabled">If amplitude correction is enabled.</param>
        /// <param name="freqEnabled">If frequency correction is enabled.</param>
        /// <param name="equEnabled">If equalization is enabled.</param>
        /// <param name="equRel">Not used.</param>
        public VsaPolledEventArgs(bool amplEnabled, bool freqEnabled, bool equEnabled, bool equRel)
        {
            m_amplEnabled = amplEnabled;
            m_freqEnabled = freqEnabled;
            m_equEnabled = equEnabled;
            // Kept and returned by EquRel but not otherwise read within this class.
            m_equRel = equRel;
        }

        /// <summary>
        /// If amplitude correction is enabled (read only).
        /// </summary>
        public bool AmplEnabled
        {
            get{ return m_amplEnabled;}
        }

        /// <summary>
        /// If frequency correction is enabled (read only).
        /// </summary>
        public bool FreqEnabled
        {
            get { return m_freqEnabled; }
        }

        /// <summary>
        /// If equalization is enabled (read only).
        /// </summary>
        public bool EquEnabled
        {
            get { return m_equEnabled; }
        }

        /// <summary>
        /// Not used.
        /// </summary>
        public bool EquRel
        {
            get { return m_equRel; }
        }

    }
	
    /// <summary>
    /// Provides instrument status for status events.
    /// </summary>
    public class VsaStatusEventArgs : EventArgs
    {
        Status.StatusBitsType _curStatus;

        /// <summary>
        /// Constructs a new instance of VsaStatusEventArgs.
        /// </summary>
        /// <param name="curStatus">Instrument status definition.</param>
        public VsaStatusEventArgs(Status.StatusBitsType curStatus)
	{
            _curStatus = curStatus;
	}

        /// <summary>
        /// Gets the instrument status
        /// </summary>
        public Status.StatusBitsType CurrentStatus
        {
            get { return _curStatus; }
        }
    }
	
	/// <summary>
    /// Provides exit information for exit events.
    /// </summary>
    public class VsaExitArgs : EventArgs
    {
        int _exitCode;
        /// <summary>
        /// The constructor always overwrites this initializer, so ExitTime is the caller's value
        /// and not the time of construction.
        /// </summary>
        DateTime _exitTime = DateTime.Now;

        /// <summary>
        /// Constructs a new instance of VsaExitArgs.
        /// </summary>
        /// <param name="exitCode">Exit code.</param>
        /// <param name="exitTime">Time of exit.</param>
        public VsaExitArgs(int exitCode, DateTime exitTime)
        {
            _exitCode = exitCode;
            _exitTime = exitTime;
        }

        /// <summary>
        /// Gets the exit code.
        /// </summary>
        public int ExitCode
        {
            get { return _exitCode; }
        }

        /// <summary>
        /// Gets time of exit
        /// </summary>
        public DateTime ExitTime
        {
            get { return _exitTime; }
        }
    }

}
