namespace Agilent.Vsa.Instrument
{
    using System;

    /// <summary>
    /// This object represents the VSA analysis frequency.
    /// </summary>
    public abstract partial class Frequency : AnalyzerBase
    {
        /// <summary>
        /// Creates the frequency object for an application.
        /// </summary>
        /// <param name="oApp">Owning application.</param>
        internal Frequency( Application oApp )
            : base( oApp )
        {
        }

        /// <summary>
        /// Retrieve or select frequency band mode.
        /// </summary>
        public abstract int Band { get; set; }

        /// <summary>
        /// Total number of Frequency Bands.
        /// </summary>
        public abstract int BandCount { get; }

        /// <summary>
        /// Start frequency of a band.
        /// </summary>
        /// <param name="band">Band number 1-based.</param>
        /// <returns>Start frequency of band.</returns>
        public abstract double BandStart( int band );

        /// <summary>
        /// Stop frequency of band.
        /// </summary>
        /// <param name="band">Band number 1-based.</param>
        /// <returns>Stop frequency of band.</returns>
        public abstract double BandStop( int band );

        /// <summary>
        /// Center frequency.
        /// </summary>
        public abstract double Center { get; set; }

        /// <summary>
        /// Set span to minimum, smallest possible.
        /// </summary>
        public abstract void DefaultSpan();

        /// <summary>
        /// Retrieve measurement number of points. This value is the
        /// acquired number of points during sweep and measurement time.
        /// </summary>
        public abstract int Points { get; set; }

        /// <summary>
        /// Selects the display points for frequency domain averaging
        /// (display update count) and display domain (frequency or time).
        /// </summary>
        public abstract bool PointsIsDisplay { get; set; }

        /// <summary>
        /// Resolution bandwidth
        /// </summary>
        public abstract double ResBW { get; set; }

        /// <summary>
        /// ResBW/Span coupling override. True sets ResBW independent of
        /// span.  False sets ResBW to ResBW/Span coupling ratio
        /// </summary>
        public abstract bool ResBWArbitrary { get; set; }

        /// <summary>
        /// Determines Res BW settings when span is changed.
        /// </summary>
        public abstract ResBWCoupleType ResBWCouple { get; set; }
        
        /// <summary>
        /// Query the Resolution Bandwidth switching point
        /// </summary>
        /// <param name="resBW">Resolution bandwidth.</param>
        /// <returns>Switching point value.</returns>
        public abstract double ResBWNearest( double resBW );

        /// <summary>
        /// Modify both center and span after each change.
        /// </summary>
        /// <param name="zoom">If true, inhibits resolution bandwidth changes.</param>
        /// <param name="center">New center frequency.</param>
        /// <param name="span">New span.</param>
        public abstract void SetCenterSpan( bool zoom, double center, double span );

        /// <summary>
        /// Modify both start and stop after each change.
        /// </summary>
        /// <param name="zoom">If true, inhibits resolution bandwidth changes.</param>
        /// <param name="start">New start frequency.</param>
        /// <param name="stop">New stop frequency.</param>
        public abstract void SetStartStop( bool zoom, double start, double stop );

        /// <summary>
        /// Modify start, stop, and resolutionBW after each change.
        /// </summary>
        /// <param name="start">New start frequency.</param>
        /// <param name="stop">New stop frequency.</param>
        /// <param name="rbw">New resolution bandwidth.</param>
        public abstract void SetStartStopRbw( double start, double stop, double rbw );

        /// <summary>
        /// Signal tracking enable.
        /// </summary>
        public abstract bool SignalTrack { get; set; }


        /// <summary>
        /// Signal track channel source selection.
        /// </summary>
        public abstract int SignalTrackChannel { get; set; }

        /// <summary>
        /// Span.
        /// </summary>
        public abstract double Span { get; set; }

        /// <summary>
        /// Start frequency.
        /// </summary>
        public abstract double StartFreq { get; set; }

        /// <summary>
        /// Retrieve or change measurement step (Sample Rate).
        /// </summary>
        public abstract double Step { get; set; }

        /// <summary>
        /// Enable automatically calculated step settings.
        /// </summary>
        public abstract bool StepAuto { get; set; }

        /// <summary>
        /// Stop frequency.
        /// </summary>
        public abstract double StopFreq { get; set; }

        /// <summary>
        /// Frequency window.
        /// </summary>
        public abstract WindowType Window { get; set; }
    }
}
