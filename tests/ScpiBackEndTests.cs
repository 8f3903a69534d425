// The VectorScpi back end driven from Application.Create against the stand-in instrument
// (Agilent.Vsa.StandIn.ScpiInstrument) over the VISA stand-in, one test per job, then the rules
// the back end rests on.
using System;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Agilent.Vsa.Instrument;
using Agilent.Vsa.StandIn;
using Ivi.Visa.Interop;
using Xunit;

namespace Agilent.Vsa.Instrument.Tests
{
    /// <summary>
    /// xUnit builds a new instance for every test, so each test gets its own ScpiInstrument from
    /// Start(0) and its own VectorScpi Application, and Dispose tears both down after the test.
    /// </summary>
    public class ScpiBackEndTests : IDisposable
    {
        /// <summary>
        /// The thread culture is captured before the constructor switches to invariant, so Dispose
        /// can put the original culture back.
        /// </summary>
        private readonly CultureInfo _culture = Thread.CurrentThread.CurrentCulture;
        private readonly ScpiInstrument _instrument = ScpiInstrument.Start(0);
        private readonly Application _app;

        public ScpiBackEndTests()
        {
            // Tests start in the invariant culture; the culture test sets its own.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            // Create connects to the instrument's VISA address and already sends its startup
            // commands, which the first TakeReceived in CreateResetsAndIdentifiesTheInstrument
            // collects.
            _app = Application.Create(Application.AppType.VectorScpi, null, _instrument.VisaAddress);
        }

        public void Dispose()
        {
            ((IDisposable)_app).Dispose();
            // The application is disposed first, then the instrument it was talking to.
            _instrument.Dispose();
            Thread.CurrentThread.CurrentCulture = _culture;
        }

        /// <summary>
        /// Re-read on every use rather than cached.
        /// </summary>
        private Measurement Meas { get { return _app.Measurement; } }

        /// <summary>
        /// The messages the instrument received while the action ran; an *OPC? on the same session
        /// before and after makes sure the instrument has handled all that came earlier.
        /// </summary>
        private string[] Sent(Action action)
        {
            // The wait before the action sends an *OPC?, and TakeReceived then drops it along with
            // everything received earlier. The wait after the action sends one more *OPC?, which
            // is the last message received, so Take(Length - 1) removes it. If the action sends
            // nothing, the result is empty.
            Meas.WaitForMeasDone(5000);
            _instrument.TakeReceived();
            action();
            Meas.WaitForMeasDone(5000);
            string[] sent = _instrument.TakeReceived();
            return sent.Take(sent.Length - 1).ToArray();
        }

        /// <summary>Sets the instrument's state as a second controller would.</summary>
        private void SetOnInstrument(string message)
        {
            // A second VISA session opened through the Ivi.Visa.Interop resource manager with
            // NO_LOCK: 2000 ms to open and 5000 ms for I/O.
            FormattedIO488 io = new FormattedIO488Class();
            io.IO = new ResourceManagerClass().Open(_instrument.VisaAddress, AccessMode.NO_LOCK, 2000, "");
            io.IO.Timeout = 5000;
            io.WriteString(message);
            // Waiting for the *OPC? reply means the instrument has handled the message before the
            // test reads any state back.
            io.WriteString("*OPC?");
            io.ReadString();
            io.IO.Close();
        }

        #region Jobs

        [Fact]
        public void CreateResetsAndIdentifiesTheInstrument()
        {
            // Create's startup sequence in order: select the instrument, reset, configure the
            // vector node, switch off automatic points, and query the center frequency.
            Assert.Equal(new[] { "INST \"VSA\"", "*RST", "CONF:VECT:NDEF", ":SENS:VECT:SWE:POIN:AUTO 0", ":FREQ:CENT?" },
                _instrument.TakeReceived());
            // Version comes from the *IDN? query, as QueriesGetOneQuestionMarkAndStringsAreQuoted
            // shows.
            Assert.Equal("1.0", _app.Version);
            Assert.Equal(1, _app.Count);
            Assert.Equal(Application.AppType.VectorScpi, Application.ApplicationType(_app));

            _app.Title = "Bench 1";
            _app.Visible = false;
            Assert.Equal("Bench 1", _app.Title);
            Assert.False(_app.Visible);

            Meas.Frequency.Center = 2e9;
            Meas.DemodConfig = Measurement.DemodConfigType.Analog;
            // Default sends *RST, after which the center returns to 1e9 and the demod
            // configuration returns to None.
            Assert.Contains("*RST", Sent(_app.Default));
            Assert.Equal(1e9, Meas.Frequency.Center);
            Assert.Equal(Measurement.DemodConfigType.None, Meas.DemodConfig);
            _app.Quit();

            ((IDisposable)_app).Dispose();
            // After Dispose, Version reads as an empty string rather than throwing.
            Assert.Equal("", _app.Version);
        }

        [Fact]
        public void MeasurementControlSendsItsCommands()
        {
            // After Default (run by Create), Continue restarts; after a start it resumes.
            Assert.Equal(new[] { ":INIT:REST" }, Sent(Meas.Continue));
            // A second Continue resumes with :INIT:RES; Pause and Reset send their own single
            // commands.
            Assert.Equal(new[] { ":INIT:RES" }, Sent(Meas.Continue));
            Assert.Equal(new[] { ":INIT:PAUS" }, Sent(Meas.Pause));
            Assert.Equal(new[] { ":ABOR" }, Sent(Meas.Reset));
            // After the abort, Continue restarts again.
            Assert.Equal(new[] { ":INIT:REST" }, Sent(Meas.Continue));

            Assert.Contains(":INIT:CONT 0", Sent(() => Meas.Continuous = false));
            Assert.False(Meas.Continuous);
            Assert.Equal(new[] { ":INIT:REST" }, Sent(Meas.Continue));

            // The plain wait sends only *OPC?.
            Assert.Equal(new[] { "*OPC?" }, Sent(() => Meas.WaitForMeasDone(2000)));
            // Assert.Throws matches the exact type, so a zero timeout must throw System.Exception
            // itself, not a subclass.
            Assert.Throws<Exception>(() => Meas.WaitForMeasDone(0));
            // The polling wait ends when the instrument is done, or on a failOnStatus bit.
            Assert.True(Meas.WaitForMeasDone(2000, true));
            // This condition keeps the measurement from being done and, as the assertion expects,
            // raises the WaitTrig fail bit. The test then clears the condition so later reads
            // report done.
            _instrument.OperationCondition = 16 | 32;
            Assert.Throws<ApplicationException>(() => Meas.WaitForMeasDone(2000, Status.StatusBitsType.WaitTrig));
            _instrument.OperationCondition = 0;

            // Measurement Default also resets and brings Continuous back to true.
            Assert.Contains("*RST", Sent(Meas.Default));
            Assert.True(Meas.Continuous);
        }

        [Fact]
        public void DemodConfigSelectsTheMeasurementNode()
        {
            // Maps each demod configuration to its SCPI node. For example, Digital sends
            // "CONF:DDEM:NDEF", and the points that follow go to ":SENS:DDEM:SWE:POIN 201". None
            // comes last, so the loop ends back on the vector node.
            var nodes = new[]
            {
                Tuple.Create(Measurement.DemodConfigType.Analog, "ADEM"),
                Tuple.Create(Measurement.DemodConfigType.Digital, "DDEM"),
                Tuple.Create(Measurement.DemodConfigType.OFDM, "W11A"),
                Tuple.Create(Measurement.DemodConfigType.DSSS, "W11B"),
                Tuple.Create(Measurement.DemodConfigType.None, "VECT"),
            };
            foreach (var node in nodes)
            {
                Assert.Equal(new[] { "CONF:" + node.Item2 + ":NDEF" }, Sent(() => Meas.DemodConfig = node.Item1));
                Assert.Equal(node.Item1, Meas.DemodConfig);
                Assert.Equal(new[] { ":SENS:" + node.Item2 + ":SWE:POIN 201" }, Sent(() => Meas.Frequency.Points = 201));
            }
            // A configuration without a node falls back to vector.
            Assert.Equal(new[] { "CONF:VECT:NDEF" }, Sent(() => Meas.DemodConfig = Measurement.DemodConfigType.LTE));
            // LTE has no node, so it reads back as None.
            Assert.Equal(Measurement.DemodConfigType.None, Meas.DemodConfig);
        }

        [Fact]
        public void FrequencyCouplesCenterSpanStartAndStop()
        {
            Frequency freq = Meas.Frequency;
            freq.Center = 2e9;
            freq.Span = 20e6;
            // Center 2e9 with span 20e6 gives a start of 2e9 - 10e6 and a stop of 2e9 + 10e6.
            Assert.Equal(1.99e9, freq.StartFreq);
            Assert.Equal(2.01e9, freq.StopFreq);

            // Moving the start keeps the stop at 2.01e9, so the span becomes 30e6 and the center
            // 1.995e9.
            freq.StartFreq = 1.98e9;
            Assert.Equal(30e6, freq.Span);
            Assert.Equal(1.995e9, freq.Center);
            // From 1e9 to 1.2e9 the center is 1.1e9.
            freq.SetStartStop(true, 1e9, 1.2e9);
            Assert.Equal(1.1e9, freq.Center);
            Assert.Equal(1.2e9, freq.StopFreq);

            // Full span, back at the center read when the measurement was defaulted.
            freq.DefaultSpan();
            Assert.Equal(1e9, freq.Center);
            Assert.Equal(40e6, freq.Span);

            freq.ResBW = 1e4;
            freq.ResBWCouple = Frequency.ResBWCoupleType.Fixed;
            freq.Window = Frequency.WindowType.Gauss;
            freq.MirrorFreq = true;
            freq.AutoFreqPoints = true;
            Assert.Equal(1e4, freq.ResBW);
            Assert.Equal(Frequency.ResBWCoupleType.Fixed, freq.ResBWCouple);
            // The window set through Window reads back through GateWindow.
            Assert.Equal(Frequency.WindowType.Gauss, freq.GateWindow);
            // The mirror is 2 * center - f, with the center back at 1e9 after DefaultSpan: 2e9 -
            // 1.01e9 = 0.99e9.
            Assert.Equal(0.99e9, freq.MirrorAroundCenter(1.01e9));
            Assert.True(freq.AutoFreqPoints);
        }

        [Fact]
        public void InputsReportOneChannelWithRangeInVolts()
        {
            Inputs inputs = Meas.Inputs;
            Assert.Equal(Inputs.ChannelConfigType.One, inputs.ChannelConfig);
            Assert.Equal(1, inputs.InpChannels.Count);

            InpChannel chan = inputs.InpChannels[1];
            // 1 V peak into 50 ohm is 10 dBm on the wire.
            Assert.Equal(new[] { ":POW:RANG 10" }, Sent(() => chan.Range = 1.0));
            // Compared to 12 decimals because the volts value is converted to dBm and back.
            Assert.Equal(1.0, chan.Range, 12);
            chan.RefImpedance = 75;
            Assert.Equal(75.0, chan.RefImpedance);
            Meas.Frequency.Span = 10e6;
            // The sample rate is 1.28 times the span: 1.28 * 10e6 = 12.8e6.
            Assert.Equal(12.8e6, chan.SampleRate, 3);
        }

        [Fact]
        public void TriggerFollowsItsSourceAndThePlaybackTree()
        {
            Trigger trig = Meas.Inputs.Trigger;
            // The External style selects source EXT1, and the delay then goes under the EXT1 node.
            Assert.Contains(":TRIG:VECT:SOUR EXT1", Sent(() => trig.Style = Trigger.StyleType.External));
            Assert.Equal(Trigger.StyleType.External, trig.Style);
            Assert.Contains(":TRIG:EXT1:DEL 0.001", Sent(() => trig.Delay = 1e-3));
            trig.Holdoff = 2e-3;
            trig.HoldoffStyle = Trigger.HoldoffStyleType.AboveLevel;
            trig.Slope = Trigger.SlopeType.Negative;
            trig.ExtLevel = 0.5;
            trig.MagLevel = -30;
            trig.Level = 7;
            Assert.Equal(1e-3, trig.Delay);
            Assert.Equal(2e-3, trig.Holdoff);
            Assert.Equal(Trigger.HoldoffStyleType.AboveLevel, trig.HoldoffStyle);
            Assert.Equal(Trigger.SlopeType.Negative, trig.Slope);
            Assert.Equal(0.5, trig.ExtLevel);
            Assert.Equal(-30.0, trig.MagLevel);
            // Under the external source, Level reads 0.0 even after 7 was set.
            Assert.Equal(0.0, trig.Level);

            // Any other source uses the magnitude (video) settings; styles past External clamp.
            Assert.Contains(":TRIG:VID:HOLD:STAT 1", Sent(() => trig.Style = Trigger.StyleType.MagLevel));
            // The magnitude source keeps its own delay, so the 1e-3 set for EXT1 does not show
            // here.
            Assert.Equal(0.0, trig.Delay);
            trig.Style = Trigger.StyleType.Periodic;
            Assert.Equal(Trigger.StyleType.External, trig.Style);

            // The playback trigger is a separate object under the recording, with settings kept
            // apart from the live trigger.
            Trigger play = Meas.Inputs.Recording.Trigger;
            Assert.NotSame(trig, play);
            play.Level = 0.1;
            play.MagLevel = -20;
            play.Delay = 3e-3;
            // Setting the playback style writes the CHAN type and then queries it back.
            Assert.Equal(new[] { ":DIAG:VECT:REC:PLAY:TRIG:TYPE CHAN", ":DIAG:VECT:REC:PLAY:TRIG:TYPE?" },
                Sent(() => play.Style = Trigger.StyleType.Level));
            Assert.Equal(0.1, play.Level);
            Assert.Equal(-20.0, play.MagLevel);
            Assert.Equal(3e-3, play.Delay);
            Assert.Equal(Trigger.StyleType.Level, play.Style);
            Assert.Equal(0.0, play.ExtLevel);
            Assert.Equal(Trigger.HoldoffStyleType.Conventional, play.HoldoffStyle);
            // Changing the playback trigger leaves the live trigger on External.
            Assert.Equal(Trigger.StyleType.External, trig.Style);
        }

        [Fact]
        public void AveragingStyleMapsToTypeControlAndState()
        {
            Average avg = Meas.Average;
            // ExpTime is sent as the TIME type with EXP control and averaging on.
            string[] sent = Sent(() => avg.Style = Average.StyleType.ExpTime);
            Assert.Contains(":SENS:VECT:AVER:TYPE TIME", sent);
            Assert.Contains(":SENS:VECT:AVER:TCON EXP", sent);
            Assert.Contains(":SENS:VECT:AVER 1", sent);
            // Averaging forces single measurements, and continuous comes back with it off.
            Assert.Contains(":INIT:CONT 0", sent);
            Assert.Equal(Average.StyleType.ExpTime, avg.Style);
            // Turning Repeat on changes the exponential time style to plain Time.
            avg.Repeat = true;
            Assert.Equal(Average.StyleType.Time, avg.Style);
            Assert.Contains(":SENS:VECT:AVER:TYPE MIN", Sent(() => avg.Style = Average.StyleType.MinPeakHold));
            Assert.Equal(Average.StyleType.MinPeakHold, avg.Style);
            // Switching averaging off sends :INIT:CONT 1.
            Assert.Contains(":INIT:CONT 1", Sent(() => avg.Style = Average.StyleType.None));
            Assert.Equal(Average.StyleType.None, avg.Style);

            avg.Count = 20;
            avg.UpdateRate = 5;
            Assert.Equal(20, avg.Count);
            Assert.Equal(5, avg.UpdateRate);
        }

        [Fact]
        public void TimeSettingsAndPointsConversion()
        {
            Time time = Meas.Time;
            time.Gate = true;
            // The two-argument form sets the delay and returns 0.0; the one-argument form reads
            // the 1e-6 back. Channel 2 also returns 0.0.
            Assert.Equal(0.0, time.GateDelayChan(1, 1e-6));
            Assert.Equal(1e-6, time.GateDelayChan(1));
            Assert.Equal(0.0, time.GateDelayChan(2, 5.0));
            time.GateLen = 2e-5;
            time.MainLen = 3e-5;
            Assert.True(time.Gate);
            Assert.Equal(2e-5, time.GateLen);
            Assert.Equal(3e-5, time.MainLen);

            // Time points leave out DC and scale by 1.28: 1024 time points are 801 frequency points.
            time.Points = 1024;
            Assert.Equal(801, Meas.Frequency.Points);
            Assert.Equal(1024, time.Points);
        }

        [Fact]
        public void DataFormatRoundTrips()
        {
            // Every value of DataFormatType must read back as the value that was set.
            foreach (Application.DataFormatType format in Enum.GetValues(typeof(Application.DataFormatType)))
            {
                _app.DataFormat = format;
                Assert.Equal(format, _app.DataFormat);
            }
        }

        [Fact]
        public void DisplayAndTracesLayout()
        {
            Assert.True(_app.Display.MenuVisible);
            Traces traces = _app.Display.Traces;
            // Four traces by default.
            Assert.Equal(4, traces.Count);
            traces.Layout = Traces.LayoutType.Grid2x3;
            traces.ActiveIndex = 2;
            traces.AnnotationVisible = false;
            traces.GridVisible = false;
            traces.ShowAllPoints = true;
            Assert.Equal(Traces.LayoutType.Grid2x3, traces.Layout);
            // ActiveIndex 2 makes traces[2] the active trace and the same object that ActiveTrace
            // returns, and only that trace reports Active.
            Assert.Same(traces[2], traces.ActiveTrace);
            Assert.True(traces[2].Active);
            Assert.False(traces[1].Active);
            Assert.False(traces.AnnotationVisible);
            Assert.False(traces.GridVisible);
            Assert.True(traces.ShowAllPoints);
            // ScaleAuto on the collection sends one Y:AUTO:ONCE per trace, in order from 1 to 4.
            Assert.Equal(Enumerable.Range(1, 4).Select(i => ":DISP:VECT:TRAC" + i + ":Y:AUTO:ONCE"), Sent(traces.ScaleAuto));
        }

        [Fact]
        public void TraceFormatAndScale()
        {
            Trace trace = _app.Display.Traces[2];
            trace.Format = Trace.FormatType.UnwrapPhase;
            // A reference position of 60 is sent as CENT and reads back as 50.
            Assert.Equal(new[] { ":DISP:VECT:TRAC2:Y:RPOS CENT" }, Sent(() => trace.YRefPosition = 60));
            trace.XLeft = 10;
            trace.XRight = 30;
            trace.YPerDiv = 5;
            trace.YUnit = Trace.YUnitType.Rms;
            trace.DataName = "Main_Time1";
            Assert.Equal(Trace.FormatType.UnwrapPhase, trace.Format);
            Assert.Equal(50.0, trace.YRefPosition);
            Assert.Equal(10.0, trace.XLeft);
            Assert.Equal(30.0, trace.XRight);
            Assert.Equal(5.0, trace.YPerDiv);
            Assert.Equal(Trace.YUnitType.Rms, trace.YUnit);
            // The underscore in the data name reads back as a space.
            Assert.Equal("Main Time1", trace.DataName);
            Assert.Equal("Hz", trace.XAxisUnit);
            // A trace's own ScaleAuto couples X and autoscales Y on that trace only.
            Assert.Equal(new[] { ":DISP:VECT:TRAC2:X:COUP 1", ":DISP:VECT:TRAC2:Y:AUTO:ONCE" }, Sent(trace.ScaleAuto));
        }

        [Fact]
        public void TraceDataHeadersAndTables()
        {
            Trace trace = _app.Display.Traces[1];
            double[] x = trace.Data(Trace.DataSelectType.X, false);
            double[] y = trace.Data(Trace.DataSelectType.Y, true);
            // The default center of 1e9 with a 40e6 span over 401 points runs from 0.98e9 to
            // 1.02e9 in steps of 40e6 / 400 = 1e5. The Y maximum sits at the middle point, index
            // 200.
            Assert.Equal(401, x.Length);
            Assert.Equal(0.98e9, x[0]);
            Assert.Equal(1.02e9, x[400]);
            Assert.Equal(y.Max(), y[200]);
            Assert.Equal(802, trace.Data(Trace.DataSelectType.XY, false).Length);

            Assert.Equal(401, trace.RawDataPoints);
            Assert.True(trace.RawDataComplex);
            // The raw data is complex, so 401 points give 802 values.
            Assert.Equal(802, trace.RawData.Length);
            Assert.Equal(0.98e9, trace.RawDataXStart);
            Assert.Equal(1e5, trace.RawDataXDelta);
            Assert.Equal(Trace.DataStatusType.Null, trace.RawDataStatus);
            Assert.Equal(0.98e9, trace.RawDataInfo("XStart"));
            Assert.Equal("Hz", trace.RawDataInfo("XUnit"));
            // An unknown header key gives null.
            Assert.Null(trace.RawDataInfo("NoSuchKey"));

            Assert.Equal(new[] { "Ch Power", "Occ BW" }, trace.RawDataValueNames);
            Assert.Equal(1e7, trace.RawDataValue(1));
            Assert.Equal("dBm", trace.RawDataValueUnit(0));
            // Past the two named values, RawDataValue gives NaN.
            Assert.Equal(double.NaN, trace.RawDataValue(2));

            Assert.Equal(new[] { "Spectrum1", "Main Time1" }, trace.DataNamesMeas);
            Assert.Equal(new[] { "Obw Summary Trc1", "Acp Summary Trc1" }, trace.DataNamesMarker);
            // DataNamesReg is null while no register holds data.
            Assert.Null(trace.DataNamesReg);
            Assert.Equal("No Data", trace.DataNameNoData);
        }

        [Fact]
        public void MarkerPositionSearchAndOffset()
        {
            Marker mkr = _app.Display.Traces[1].Marker;
            mkr.Visible = true;
            mkr.Point = 10;
            Assert.True(mkr.Visible);
            Assert.Equal(10, mkr.Point);
            mkr.Value = 1.001e9;
            Assert.Equal(1.001e9, mkr.Value);
            // At 1.001e9 the marker Y is -23, checked to 9 decimals.
            Assert.Equal(-23.0, mkr.Y, 9);
            mkr.MoveTo(Marker.MoveToType.Min);
            Assert.Equal(-80.0, mkr.Y);

            // A peak search sends :CALC:VECT:MARK1:MAX and lands on point 200 at 1e9 with a Y of
            // -20.
            Assert.Equal(new[] { ":CALC:VECT:MARK1:MAX" }, Sent(() => mkr.MoveTo(Marker.MoveToType.Peak)));
            Assert.Equal(200, mkr.Point);
            Assert.Equal(1e9, mkr.X);
            Assert.Equal(-20.0, mkr.Y);
            Assert.Equal("Hz", mkr.ValueUnit);
            mkr.FreqCount = true;
            Assert.True(mkr.FreqCount);
            Assert.Equal(1e9, mkr.FreqCountResult);
            mkr.PolarFormat = Marker.PolarType.RealImag;
            mkr.PeakTrack = true;
            mkr.Couple = true;
            Assert.Equal(Marker.PolarType.RealImag, mkr.PolarFormat);
            Assert.True(mkr.PeakTrack);
            Assert.True(mkr.Couple);

            // The offset is analyzer marker 2; a fixed offset makes marker 1 a delta marker on it.
            string[] sent = Sent(() => mkr.OffsetVisible = true);
            Assert.Contains(":CALC:VECT:MARK2:MODE FIX", sent);
            Assert.Contains(":CALC:VECT:MARK1:MODE DELT", sent);
            Assert.Contains(":CALC:VECT:MARK1:REF 2", sent);
            Assert.True(mkr.OffsetVisible);
            Assert.True(mkr.Visible);
            mkr.OffsetX = 1e6;
            Assert.Equal(1e6, mkr.OffsetX);
        }

        [Fact]
        public void MarkerBandPower()
        {
            // Marker 2 uses analyzer markers 3 and 4.
            Marker mkr = _app.Display.Traces[2].Marker;
            mkr.Visible = true;
            // Choosing the calc before band power is on leaves the marker as it is.
            Assert.Empty(Sent(() => mkr.BandPowerCalc = Marker.BandPowerCalcType.Power));
            // The Power calc chosen earlier takes effect once band power is switched on, on
            // analyzer marker 4.
            string[] sent = Sent(() => mkr.BandPower = true);
            Assert.Contains(":CALC:VECT:MARK4:MODE POS", sent);
            Assert.Contains(":CALC:VECT:MARK4:FUNC BPOW", sent);
            Assert.True(mkr.BandPower);
            Assert.Equal(Marker.BandPowerCalcType.Power, mkr.BandPowerCalc);
            Assert.Equal(-80.0, mkr.BandPowerResult);
            Assert.Equal("dBm", mkr.BandPowerResultUnit);

            mkr.BandPowerLeft = 0.999e9;
            sent = Sent(() => mkr.BandPowerRight = 1.001e9);
            // Left 0.999e9 and right 1.001e9 are sent as center (0.999e9 + 1.001e9) / 2 = 1e9 and
            // span 1.001e9 - 0.999e9 = 2e6.
            Assert.Contains(":CALC:VECT:MARK4:FUNC:BAND:CENT 1000000000", sent);
            Assert.Contains(":CALC:VECT:MARK4:FUNC:BAND:SPAN 2000000", sent);
            Assert.Equal(0.999e9, mkr.BandPowerLeft);
            // Reading Y with the ratio's marker function on leaves the marker a delta marker.
            mkr.BandPowerCalc = Marker.BandPowerCalcType.Ratio;
            Assert.Contains(":CALC:VECT:MARK3:MODE DELT", Sent(() => _ = mkr.Y));
            // Norm to Ratio keeps the delta marker that both use.
            mkr.BandPowerCalc = Marker.BandPowerCalcType.Norm;
            Assert.DoesNotContain(":CALC:VECT:MARK3:MODE OFF", Sent(() => mkr.BandPowerCalc = Marker.BandPowerCalcType.Ratio));
            Assert.True(mkr.Visible);

            mkr.BandPower = false;
            Assert.False(mkr.BandPower);
            // With band power off, the result is NaN.
            Assert.Equal(double.NaN, mkr.BandPowerResult);
        }

        [Fact]
        public void MarkerAcpObwAndCarrier()
        {
            Marker mkr = _app.Display.Traces[2].Marker;
            Assert.Equal(5, mkr.AcpAdjChanCount);
            // Setting one offset reads the whole list, replaces entry 2, and writes all five back:
            // 1e6, 2.5e6, 3e6, 4e6, 5e6.
            Assert.Equal(new[] { ":CALC:VECT:TRAC2:ACP:OFFS:LIST:FREQ?", ":CALC:VECT:TRAC2:ACP:OFFS:LIST:FREQ 1000000,2500000,3000000,4000000,5000000" },
                Sent(() => mkr.AcpAdjChanOffset(2, 2.5e6)));
            Assert.Equal(2.5e6, mkr.AcpAdjChanOffset(2));
            Assert.False(mkr.AcpAdjChanEnable(3));
            // Enabling channel 3 writes the full state list, with channels 1 to 3 on and 4 and 5
            // off.
            Assert.Contains(":CALC:VECT:TRAC2:ACP:OFFS:LIST:STAT 1,1,1,0,0", Sent(() => mkr.AcpAdjChanEnable(3, true)));
            Assert.True(mkr.AcpAdjChanEnable(3));
            mkr.AcpAdjChanBW(1, 5e5);
            Assert.Equal(5e5, mkr.AcpAdjChanBW(1));
            // Channel 6 is past the count of 5, so the alpha is NaN.
            Assert.Equal(double.NaN, mkr.AcpAdjChanAlpha(6));
            mkr.AcpVisible = true;
            mkr.AcpReferenceBW = 3.84e6;
            Assert.True(mkr.AcpVisible);
            Assert.Equal(3.84e6, mkr.AcpReferenceBW);

            // The 0.95 fraction is sent as the percentage 95.
            Assert.Equal(new[] { ":CALC:VECT:TRAC2:OBW:PERC 95" }, Sent(() => mkr.ObwPower = 0.95));
            Assert.Equal(0.95, mkr.ObwPower);
            mkr.ObwVisible = true;
            Assert.True(mkr.ObwVisible);
            Assert.Equal(1e9, mkr.ObwCentroid);

            Assert.False(mkr.Carrier);
            // With no analog FM demod, Carrier is false and CarrierResult is NaN.
            Assert.Equal(double.NaN, mkr.CarrierResult);
            Meas.DemodConfig = Measurement.DemodConfigType.Analog;
            Meas.AnalogDemod.FM(1, true);
            Assert.True(mkr.Carrier);
            // The carrier is read from the marker's own trace.
            Assert.Equal(new[] { ":DISP:ADEM:TRAC2:CARR:FREQ?" }, Sent(() => Assert.Equal(1e9, mkr.CarrierResult)));
        }

        [Fact]
        public void DataRegistersFillFromFilesAndTraces()
        {
            DataRegs regs = Meas.DataRegs;
            // Six data registers.
            Assert.Equal(6, regs.Count);
            // Register 3 is addressed as D3 in the load command, with the file name and format
            // quoted.
            Assert.Equal(new[] { "MMEM:LOAD:TRAC:DATA D3,\"reg.sdf\",\"SDF\"" }, Sent(() => regs[3].RecallFile("reg.sdf", "SDF")));
            Assert.Equal(new[] { ":DISP:VECT:TRAC1:COPY \"D5\"" }, Sent(() => _app.Display.Traces[1].CopyToDataReg(5)));
            // After one recall and one copy, only the filled registers D3 and D5 are listed.
            Assert.Equal(new[] { "D3", "D5" }, _app.Display.Traces[1].DataNamesReg);
        }

        [Fact]
        public void RecordingPlayback()
        {
            Inputs inputs = Meas.Inputs;
            // Data comes from the hardware until DataFrom is set to Recording.
            Assert.Equal(Inputs.DataFromType.Hardware, inputs.DataFrom);
            inputs.DataFrom = Inputs.DataFromType.Recording;
            Assert.Equal(Inputs.DataFromType.Recording, inputs.DataFrom);

            Recording rec = inputs.Recording;
            Assert.Equal(1, rec.PlayChannels);
            rec.PlayLoop = false;
            Assert.False(rec.PlayLoop);
            // A recording recall goes through the :DIAG:LOAD:REC command with a quoted file name.
            Assert.Equal(new[] { ":DIAG:LOAD:REC \"rec.sdf\"" }, Sent(() => rec.RecallFile("rec.sdf", "SDF")));
        }

        [Fact]
        public void CalibrationAutoAndQuick()
        {
            Calibration cal = Meas.Calibration;
            // AutoCal is on by default.
            Assert.True(cal.AutoCal);
            cal.AutoCal = false;
            Assert.False(cal.AutoCal);

            // Quick calibration runs only when a calibration is needed, and restores the mode.
            Assert.Equal(new[] { ":CAL:AUTO?", ":STAT:OPER:COND?", ":STAT:QUES:CAL:COND?" }, Sent(cal.QuickCalibrate));
            // The calibration condition is set so a calibration is needed. QuickCalibrate then
            // switches auto calibration on, and its last message restores OFF, the mode this test
            // set.
            _instrument.CalibrationCondition = 4;
            string[] sent = Sent(cal.QuickCalibrate);
            Assert.Contains(":CAL:AUTO ON", sent);
            Assert.Equal(":CAL:AUTO OFF", sent.Last());

            // Calibrate sends only :CAL:ALL, and Status reports MeasDone afterwards.
            Assert.Equal(new[] { ":CAL:ALL" }, Sent(cal.Calibrate));
            Assert.Equal(Status.StatusBitsType.MeasDone, Meas.Status.Value);
        }

        [Fact]
        public void AnalogDemodSwitchesOneModeAtATime()
        {
            Meas.DemodConfig = Measurement.DemodConfigType.Analog;
            AnalogDemod demod = Meas.AnalogDemod;
            // AM is on by default on channel 1. FM(1, true) returns false and turns FM on, which
            // turns AM off.
            Assert.True(demod.AM(1));
            Assert.False(demod.FM(1, true));
            Assert.True(demod.FM(1));
            Assert.False(demod.AM(1));
            // Switching FM off queries the mode, falls back to AM, and returns true.
            Assert.Equal(new[] { ":SENS:ADEM:MOD?", ":SENS:ADEM:MOD AM" }, Sent(() => Assert.True(demod.FM(1, false))));
            Assert.False(demod.PM(1, true));
            Assert.True(demod.PM(1));

            // Setting the AM unit returns the old unit, Percent; FreqAuto follows the same
            // pattern.
            Assert.Equal(AnalogDemod.AMUnitType.Percent, demod.AMUnit(1, AnalogDemod.AMUnitType.AM));
            Assert.Equal(AnalogDemod.AMUnitType.AM, demod.AMUnit(1));
            Assert.True(demod.FreqAuto(1, false));
            Assert.False(demod.FreqAuto(1));
            // Channel 2 returns false without any message to the instrument.
            Assert.Empty(Sent(() => Assert.False(demod.PM(2))));
        }

        #endregion

        #region Rules

        [Fact]
        public void EnumRepliesMatchTheFirstEntryTheyBegin()
        {
            // As the assertions expect, a reply matches the first entry it is a case-insensitive
            // prefix of: "real" gives real32 and "REAL,64" gives real64. "HANNING" matches no
            // entry and reads back as -1.
            SetOnInstrument(":FORM real");
            Assert.Equal(Application.DataFormatType.real32, _app.DataFormat);
            SetOnInstrument(":FORM REAL,64");
            Assert.Equal(Application.DataFormatType.real64, _app.DataFormat);
            SetOnInstrument(":SENS:VECT:FFT:WIND HANNING");
            Assert.Equal((Frequency.WindowType)(-1), Meas.Frequency.Window);
        }

        [Fact]
        public void QueriesGetOneQuestionMarkAndStringsAreQuoted()
        {
            // A plain query carries a single question mark.
            Assert.Equal(new[] { "*IDN?" }, Sent(() => _ = _app.Version));
            Assert.Equal(new[] { ":STAT:OPER:COND?", ":STAT:QUES:CAL:COND?" }, Sent(() => _ = Meas.Status.Value));
            // The header key is sent quoted after the query.
            Assert.Equal(new[] { ":CALC:VECT:DATA1:HEAD? \"XDelta\"" }, Sent(() => _ = _app.Display.Traces[1].RawDataXDelta));

            Assert.Equal(new[] { ":DISP:VECT:ANN:TITL:DATA \"A, B\"", ":DISP:VECT:ANN:TITL:DATA?" },
                Sent(() => { _app.Title = "A, B"; Assert.Equal("A, B", _app.Title); }));
            Assert.Equal(new[] { ":SENS:VECT:FFT:WIND HANN" }, Sent(() => Meas.Frequency.Window = Frequency.WindowType.Hanning));
            // Booleans are sent as 1 or 0.
            Assert.Equal(new[] { ":DISP:ENAB 1" }, Sent(() => _app.Visible = true));
            // A fractional double is sent in full rather than rounded.
            Assert.Equal(new[] { ":FREQ:SPAN 12500000.5" }, Sent(() => Meas.Frequency.Span = 12500000.5));
        }

        [Fact]
        public void NumbersUseADotDecimalInAnyCulture()
        {
            // de-DE formats decimals with a comma, but the command must still use a dot, and the
            // value must read back unchanged. The finally block returns to invariant, and Dispose
            // restores the culture captured at construction.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Assert.Equal(new[] { ":FREQ:SPAN 12500000.5" }, Sent(() => Meas.Frequency.Span = 12500000.5));
                Assert.Equal(12500000.5, Meas.Frequency.Span);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            }
        }

        [Fact]
        public void DataReadsSwitchToReal64BlocksAndDecodeThem()
        {
            Trace trace = _app.Display.Traces[1];
            // Read once under the current format for comparison.
            double[] ascii = trace.Data(Trace.DataSelectType.Y, false);
            _app.DataFormat = Application.DataFormatType.int32;

            double[] block = null;
            Assert.Equal(new[] { ":FORM?", ":FORM REAL,64", ":CALC:VECT:DATA1? Y,0" },
                Sent(() => block = trace.Data(Trace.DataSelectType.Y, false)));
            Assert.Equal(ascii, block);
            Assert.Equal(Application.DataFormatType.real64, _app.DataFormat);
            Assert.Equal(802, trace.RawData.Length);
            // Header lists are read in ASCII whatever the format.
            Assert.Equal(1e6, trace.Marker.AcpAdjChanOffset(1));
        }

        [Fact]
        public void StatusMapsTheOperationAndCalibrationRegisters()
        {
            // A zero operation condition reads as MeasDone alone, and 16 reads as Measuring
            // without MeasDone.
            Assert.Equal(Status.StatusBitsType.MeasDone, Meas.Status.Value);
            _instrument.OperationCondition = 16;
            Assert.Equal(Status.StatusBitsType.Measuring, Meas.Status.Value);
            _instrument.OperationCondition = 1 | 2 | 32;
            Assert.Equal(Status.StatusBitsType.Calibrating | Status.StatusBitsType.Settling |
                Status.StatusBitsType.WaitTrig | Status.StatusBitsType.MeasDone, Meas.Status.Value);
            // Calibration bits 1 to 3 mean a calibration is needed; bit 0 does not.
            _instrument.OperationCondition = 0;
            // Calibration condition 8 adds CalNeeded; condition 1 leaves only MeasDone.
            _instrument.CalibrationCondition = 8;
            Assert.Equal(Status.StatusBitsType.CalNeeded | Status.StatusBitsType.MeasDone, Meas.Status.Value);
            _instrument.CalibrationCondition = 1;
            Assert.Equal(Status.StatusBitsType.MeasDone, Meas.Status.Value);
        }

        [Fact]
        public void UnreachableOrWrongAddressFailsToConnect()
        {
            // Binding to port 0 lets the system pick a free port. Stopping the listener then
            // leaves that port closed, so the socket address refuses connections.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int closedPort = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            // Both a closed socket address and a GPIB address must fail, with a message that
            // starts with the same prefix.
            foreach (string address in new[] { "TCPIP0::127.0.0.1::" + closedPort + "::SOCKET", "GPIB0::7::INSTR" })
            {
                ApplicationException e = Assert.Throws<ApplicationException>(
                    () => Application.Create(Application.AppType.VectorScpi, null, address));
                Assert.StartsWith("Unable to connect to VSA - ", e.Message);
            }
        }

        #endregion
    }
}
