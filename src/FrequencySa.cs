/*
 * Forwards the scalar analyzer's frequency settings to TallalorVsaScalar.Frequency, reaching that
 * object through the owning ApplicationSa on every access. The settings cover band, center, span,
 * start and stop, resolution bandwidth, points, step, window and signal tracking. Most members
 * pass values through unchanged. Only band numbers and the signal tracking channel are narrowed
 * from int to short. Combined calls such as SetCenterSpan hand several values to the scalar object
 * in one call.
 */
namespace Agilent.Vsa.Instrument
{
    /// <summary>
    /// Frequency settings of the scalar analyzer measurement.
    /// </summary>
    internal class FrequencySa : Frequency
    {
        private TallalorVsaScalar.Frequency obj
        {
            get { return ((ApplicationSa)_oApp).obj.Measurement.Frequency; }
        }

        internal FrequencySa( Application oApp )
            : base( oApp )
        {
        }

        public override int Band
        {
            get { return obj.Band; }
            // The value is narrowed to short without a range check. Under default unchecked
            // arithmetic, 32768 would become -32768.
            set { obj.Band = (short)value; }
        }

        public override int BandCount
        {
            get { return obj.BandCount; }
        }

        public override double BandStart( int band )
        {
            // BandStart and BandStop narrow their band argument to short in the same way as Band.
            return obj.get_BandStart( (short)band );
        }

        public override double BandStop( int band )
        {
            return obj.get_BandStop( (short)band );
        }

        public override double Center
        {
            get { return obj.Center; }
            set { obj.Center = value; }
        }

        public override void DefaultSpan()
        {
            obj.DefaultSpan();
        }

        public override int Points
        {
            get { return obj.Points; }
            // Points is passed as int without narrowing, unlike Band and SignalTrackChannel.
            set { obj.Points = value; }
        }

        public override bool PointsIsDisplay
        {
            get { return obj.PointsIsDisplay; }
            set { obj.PointsIsDisplay = value; }
        }

        public override double ResBW
        {
            get { return obj.ResBW; }
            set { obj.ResBW = value; }
        }

        public override bool ResBWArbitrary
        {
            get { return obj.ResBWArbitrary; }
            set { obj.ResBWArbitrary = value; }
        }

        public override ResBWCoupleType ResBWCouple
        {
            get { return obj.ResBWCouple; }
            set { obj.ResBWCouple = value; }
        }

        public override double ResBWNearest( double resBW )
        {
            // The scalar object chooses the returned value. This wrapper does not round or check
            // it.
            return obj.ResBWNearest( resBW );
        }

        public override void SetCenterSpan( bool zoom, double center, double span )
        {
            // Center and span reach the scalar object in a single call, together with the zoom
            // flag. Setting Center and then Span through the properties would make two separate
            // calls instead.
            obj.SetCenterSpan( zoom, center, span );
        }

        public override void SetStartStop( bool zoom, double start, double stop )
        {
            obj.SetStartStop( zoom, start, stop );
        }

        public override void SetStartStopRbw( double start, double stop, double rbw )
        {
            // Start, stop and resolution bandwidth are likewise forwarded together in one call.
            obj.SetStartStopRbw( start, stop, rbw );
        }

        public override bool SignalTrack
        {
            get { return obj.SignalTrack; }
            set { obj.SignalTrack = value; }
        }

        public override int SignalTrackChannel
        {
            get { return obj.SignalTrackChannel; }
            set { obj.SignalTrackChannel = (short)value; }
        }

        public override double Span
        {
            get { return obj.Span; }
            set { obj.Span = value; }
        }

        public override double StartFreq
        {
            get { return obj.StartFreq; }
            set { obj.StartFreq = value; }
        }

        public override double Step
        {
            get { return obj.Step; }
            set { obj.Step = value; }
        }

        public override bool StepAuto
        {
            get { return obj.StepAuto; }
            set { obj.StepAuto = value; }
        }

        public override double StopFreq
        {
            get { return obj.StopFreq; }
            set { obj.StopFreq = value; }
        }

        public override WindowType Window
        {
            get { return obj.Window; }
            set { obj.Window = value; }
        }
    }
}
