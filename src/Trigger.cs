using System;
using Ivi.Visa.Interop;

namespace Agilent.Vsa.Instrument
    {
#if NDOC
    /// <summary>
    /// A class to control measurement triggering.
    /// </summary>
#endif
    public class Trigger : AnalyzerBase
        {
        #region Constructor

        internal Trigger() { }

        internal Trigger(Application oApp, AnalyzerBase origin) : base(oApp)
            { _origin = origin; }

        #endregion //Constructor

        #region Protected Members

        protected AnalyzerBase _origin;

        #endregion //Protected Members

#if NDOC
        /// <summary>
        /// Gets and sets the active trigger channel.
        /// </summary>
#endif
		public virtual int Channel
			{
			get { throw new System.NotImplementedException(); }
			set { throw new System.NotImplementedException(); }
			}

#if NDOC
        /// <summary>
        /// Gets and sets the trigger output delay.
        /// </summary>
#endif
        public virtual double Delay
			{
			get { throw new System.NotImplementedException(); }
			set { throw new System.NotImplementedException(); }
			}

#if NDOC
        /// <summary>
        /// Gets and sets the trigger external input level.
        /// </summary>
#endif
        public virtual double ExtLevel
            {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
            }

#if NDOC
		/// <summary>
		/// Gets and sets the trigger holdoff time.
		/// </summary>
#endif
		public virtual double Holdoff
			{
			get { throw new System.NotImplementedException(); }
			set { throw new System.NotImplementedException(); }
			}

#if NDOC
		/// <summary>
		/// Gets and sets the trigger holdoff style.
		/// </summary>
#endif
		public virtual HoldoffStyleType HoldoffStyle
			{
			get { throw new System.NotImplementedException(); }
			set { throw new System.NotImplementedException(); }
			}

#if NDOC
		/// <summary>
		/// Gets and sets the trigger level value.
		/// </summary>
#endif
		public virtual double Level
			{
			get { throw new System.NotImplementedException(); }
			set { throw new System.NotImplementedException(); }
			}

#if NDOC
        /// <summary>
        /// Gets and sets the magnitude trigger level.
        /// </summary>
#endif
        public virtual double MagLevel
            {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
            }

#if NDOC
        /// <summary>
        /// Gets and sets the trigger periodic sync delay.
        /// </summary>
#endif
        public virtual double PeriodicTrigSyncDelay
            {
            get { throw new System.NotSupportedException(); }
            set { throw new System.NotSupportedException(); }
            }

#if NDOC
        /// <summary>
        /// Gets and sets the trigger periodic period.
        /// </summary>
#endif
        public virtual double PeriodicTrigPeriod
            {
            get { throw new System.NotSupportedException(); }
            set { throw new System.NotSupportedException(); }
            }

#if NDOC
        /// <summary>
        /// Gets and sets the trigger periodic sync source.
        /// </summary>
#endif
        public virtual SyncSourceType PeriodicTrigSyncSource
            {
            get { throw new System.NotSupportedException(); }
            set { throw new System.NotSupportedException(); }
            }

#if NDOC
        /// <summary>
        /// Gets and sets the trigger slope.
        /// </summary>
#endif
        public virtual SlopeType Slope
			{
			get { throw new System.NotImplementedException(); }
			set { throw new System.NotImplementedException(); }
			}

#if NDOC
        /// <summary>
        /// Gets and sets the trigger style.
        /// </summary>
#endif
        public virtual StyleType Style
			{
			get { throw new System.NotImplementedException(); }
			set { throw new System.NotImplementedException(); }
			}

        #region Enumerations

#if NDOC
        /// <summary>
        /// Defines the trigger holdoff style options.
        /// </summary>
#endif
        public enum HoldoffStyleType
			{
			Conventional = 0,

			BelowLevel,

			AboveLevel
			}

#if NDOC
		/// <summary>
		/// Defines the trigger slope options.
		/// </summary>
#endif
		public enum SlopeType
			{
			Negative = 0,

			Positive
			}

#if NDOC
        /// <summary>
        /// Defines the trigger style options.
        /// </summary>
#endif
        public enum StyleType
			{
			Auto = 0,

			Level,

			MagLevel,

			External,

			ExternalTTL,

			Periodic
			}

#if NDOC
        /// <summary>
        /// Defines the trigger periodic sync modes.
        /// </summary>
#endif
        public enum SyncSourceType
            {
            FreeRun = 0,

            External
            }
            
        #endregion //Enumerations
        }

internal class TriggerSafe : Trigger
    {
    #region Constructor

    internal TriggerSafe(Application oApp, AnalyzerBase origin) : base(oApp, origin) { }

    #endregion //Constructor

    #region Public Methods

	public override int Channel
		{
		get { return 1; }
		set { }
		}

	public override double Delay
		{
		get { return 0.0; }
		set { }
		}

	public override double ExtLevel
		{
		get { return 0.0; }
		set { }
		}

	public override double Holdoff
		{
		get { return 0.0; }
		set { }
		}

	public override HoldoffStyleType HoldoffStyle
		{
		get { return HoldoffStyleType.Conventional; }
		set { }
		}

	public override double Level
		{
		get { return 0.0; }
		set { }
		}

	public override double MagLevel
		{
		get { return 0.0; }
		set { }
		}

    public override double PeriodicTrigSyncDelay
        {
        get { return 0.0; }
        set { }
        }

    public override double PeriodicTrigPeriod
        {
        get { return 0.00025; }
        set { }
        }

    public override SyncSourceType PeriodicTrigSyncSource
        {
        get { return SyncSourceType.FreeRun; }
        set { }
        }

    public override SlopeType Slope
		{
		get { return SlopeType.Negative; }
		set { }
		}

	public override StyleType Style
		{
		get { return StyleType.Auto; }
		set { }
		}

    #endregion //Public Methods
    }
}
