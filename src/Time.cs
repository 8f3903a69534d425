using System;
using Ivi.Visa.Interop;

namespace Agilent.Vsa.Instrument
    {
#if NDOC
    /// <summary>
    /// A class that gives controls to the VSA's time sweeper.
    /// </summary>
#endif
    public class Time : AnalyzerBase
        {
        #region Constructor

        internal Time() { }

        internal Time(Application oApp) : base(oApp) { }

        #endregion //Constructor

        #region Time

#if NDOC
        /// <summary>
        /// Gets and sets the timebase gate on/off status.
        /// </summary>
#endif
        public virtual bool Gate
            {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
            }

#if NDOC
        /// <summary>
        /// Gets and sets the timebase gate delay for a particular channel.
        /// </summary>
#endif
        public virtual double GateDelayChan(int chan)
            { throw new System.NotImplementedException(); }

#if NDOC
        /// <summary>
        /// Gets and sets the timebase gate delay for a particular channel.
		/// </summary>
#endif
		public virtual double GateDelayChan(int chan, double newVal)
			{ throw new System.NotImplementedException(); }

#if NDOC
        /// <summary>
        /// Gets and sets the timebase gate length.
        /// </summary>
#endif
        public virtual double GateLen
            {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
            }

#if NDOC
        /// <summary>
        /// Gets and sets the timebase main length.
        /// </summary>
#endif
        public virtual double MainLen
            {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
            }

#if NDOC
        /// <summary>
        /// Gets and sets the timebase overlap percentage.
        /// </summary>
#endif
        public virtual double Overlap
            {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
            }

#if NDOC
        /// <summary>
        /// Gets and sets the timebase overlap averaging percentage.
        /// </summary>
#endif
        public virtual double OverlapAverage
            {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
            }

#if NDOC
        /// <summary>
        /// Gets and sets the absolute number of points collected for each timebase measurement.
        /// </summary>
#endif
        public virtual int Points
			{
			get { throw new System.NotImplementedException(); }
			set { throw new System.NotImplementedException(); }
			}

#if NDOC
        /// <summary>
        /// Gets and sets the timebase resolution auto on/off status.
        /// </summary>
#endif
        public virtual bool ResolutionAuto
			{
			get { throw new System.NotImplementedException(); }
			set { throw new System.NotImplementedException(); }
			}

		#endregion //Time
		}

	internal class TimeSafe : Time
		{
		#region Constructor

		internal TimeSafe(Application oApp) : base(oApp) { }

		#endregion //Constructor

		#region Time

		public override bool Gate
			{
			get { return false; }
			set { }
			}

		public override double GateDelayChan(int chan)
			{ return 0.0; }

		public override double GateDelayChan(int chan, double newVal)
			{ return GateDelayChan(chan); }

		public override double GateLen
			{
			get { return 0.0; }
			set { }
			}

		public override double MainLen
			{
			get { return 0.0; }
			set { }
			}

		public override double Overlap
			{
			get { return 0.0; }
			set { }
			}

		public override double OverlapAverage
			{
			get { return 0.0; }
			set { }
			}

		public override int Points
			{
			get { return 1000; }
			set { }
			}

		public override bool ResolutionAuto
			{
			get { return false; }
			set { }
			}

		#endregion //Time
		}
	}
