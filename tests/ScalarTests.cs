/*
 * Runs xUnit checks against a scalar analyzer Application that ScalarFixture creates and connects
 * once and ScalarTests shares across all of its tests through IClassFixture. Each test gets a new
 * ScalarTests instance but the same App, so settings one test leaves behind are still there for
 * tests that run later. The only cleanup a test does is restoring what it changed in its finally
 * block. Two tests build their own Application, because they quit it or expect its connection to
 * fail, and they dispose it themselves. The fixture's Dispose releases the shared copy after the
 * class's last test.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using Agilent.Vsa.Instrument;
using Xunit;

namespace Agilent.Vsa.Instrument.Tests
{
	/// <summary>One scalar analyzer copy shared by the tests of a class.</summary>
	public sealed class ScalarFixture : IDisposable
	{
		/// <summary>
		/// Created in the constructor and released in Dispose. Every ScalarTests instance reads
		/// this same object.
		/// </summary>
		public readonly Application App;

		public ScalarFixture()
		{
			// Connect runs before any test reads App.Measurement, so each test starts with a
			// connected application.
			App = Application.Create(Application.AppType.Scalar);
			Application.Connect(App, false, true);
		}

		/// <summary>
		/// xUnit calls this once, after every test in ScalarTests has finished.
		/// </summary>
		public void Dispose()
		{
			((IDisposable)App).Dispose();
		}
	}

	public class ScalarTests : IClassFixture<ScalarFixture>
	{
		private readonly Application _app;
		private readonly Measurement _meas;

		public ScalarTests(ScalarFixture fixture)
		{
			_app = fixture.App;
			// Read once per test instance; the tests use _meas and _app.Measurement as the same
			// measurement.
			_meas = _app.Measurement;
		}

		[Fact]
		public void ConnectIdentifiesShowsDialogsAndNoticesTheExit()
		{
			// A separate copy, because Quit below ends it; the fixture's copy stays connected for
			// the other tests.
			Application app = Application.Create(Application.AppType.Scalar);
			Application.Connect(app, false, true);
			try
			{
				Assert.Equal(Application.AppType.Scalar, Application.ApplicationType(app));
				Assert.False(string.IsNullOrEmpty(app.Version));
				Assert.Equal(1, app.Count);
				Assert.NotEqual(0, app.WindowHandle);
				app.Title = "scalar";
				Assert.Equal("scalar", app.Title);
				app.ShowCalibrationDialog();
				app.ShowHardwareDialog();

				// VsaExited is awaited through a ManualResetEvent with a 5000 ms bound, so a
				// missing event fails the assertion instead of hanging the run.
				ManualResetEvent exited = new ManualResetEvent(false);
				app.VsaExited += (s, e) => exited.Set();
				app.Quit();
				Assert.True(exited.WaitOne(5000));
			}
			finally
			{
				((IDisposable)app).Dispose();
			}
		}

		[Fact]
		public void KeyedConnectIsRefusedAndItsCopyQuit()
		{
			// The keyed overload takes an assembly and a key string. Connect is expected to throw
			// COMException and leave COMhandle null, and the finally block still disposes the
			// copy.
			Application app = Application.Create(Application.AppType.Scalar, typeof(ScalarTests).Assembly, "some-key");
			try
			{
				Assert.Throws<COMException>(() => Application.Connect(app, false, true));
				Assert.Null(app.COMhandle);
			}
			finally
			{
				((IDisposable)app).Dispose();
			}
		}

		[Fact]
		public void RunRaisesStatusEventsAndWaitTimesOutOnExternalTrigger()
		{
			Status status = _meas.Status;
			Status.StatusBitsType raised = Status.StatusBitsType.Clear;
			// The handler ORs in the bits of every raise. raised can equal exactly MeasDone only
			// if the mask set next filters out every other bit.
			status.PositiveEvent += (s, bits) => raised |= bits;
			status.PositiveMask = Status.StatusBitsType.MeasDone;

			_meas.Start();
			_meas.WaitForMeasDone(1000);
			Assert.Equal(Status.StatusBitsType.MeasDone, raised);
			Assert.True((status.Value & Status.StatusBitsType.MeasDone) != 0);
			// PositiveEventSum is read twice: the first read returns MeasDone and the second
			// returns Clear, so reading the sum also clears it.
			Assert.Equal(Status.StatusBitsType.MeasDone, status.PositiveEventSum);
			Assert.Equal(Status.StatusBitsType.Clear, status.PositiveEventSum);

			Trigger trigger = _meas.Inputs.Trigger;
			// With an external trigger and nothing driving it, the measurement waits. The 100 ms
			// wait must throw while Status shows WaitTrig, and the finally block restores Auto so
			// later tests on the shared analyzer can complete.
			trigger.Style = Trigger.StyleType.External;
			try
			{
				_meas.Start();
				Assert.ThrowsAny<Exception>(() => _meas.WaitForMeasDone(100));
				Assert.True((status.Value & Status.StatusBitsType.WaitTrig) != 0);
			}
			finally
			{
				trigger.Style = Trigger.StyleType.Auto;
			}
		}

		[Fact]
		public void PollingReportsTheStatusTransitions()
		{
			Status.StatusBitsType polled = Status.StatusBitsType.Clear;
			ManualResetEvent seen = new ManualResetEvent(false), polledEvent = new ManualResetEvent(false);
			// Kept in a variable so the same delegate can be removed in the finally block.
			Application.PositiveEventHandler handler = (s, e) => { polled |= e.CurrentStatus; seen.Set(); };
			_app.OnPolledEvent += (s, e) => polledEvent.Set();
			_meas.Calibration.CrtnEnable = true;
			// The mask and the handlers are set before PollStatus is switched on, so the first
			// poll already reports MeasDone.
			_meas.Status.PositiveMask = Status.StatusBitsType.MeasDone;
			_app.OnPositiveEvent += handler;
			_app.PollStatusInterval = 20;
			_app.PollStatus = true;
			try
			{
				_meas.Start();
				Assert.True(seen.WaitOne(5000));
				Assert.Equal(Status.StatusBitsType.MeasDone, polled);
				Assert.True(polledEvent.WaitOne(5000));
			}
			finally
			{
				// Polling is stopped and the handler removed so the shared application does not
				// keep raising into this test's events after it ends.
				_app.PollStatus = false;
				_app.OnPositiveEvent -= handler;
			}
		}

		[Fact]
		public void SettingsKeepWhatWasSet()
		{
			Frequency freq = _meas.Frequency;
			// From start 1e6 and stop 3e6 the center is (1e6 + 3e6) / 2 = 2e6 and the span is 3e6
			// - 1e6 = 2e6. Moving the center to 5e6 keeps that span, so the start becomes 5e6 -
			// 1e6 = 4e6.
			freq.SetStartStop(false, 1e6, 3e6);
			Assert.Equal(2e6, freq.Center);
			Assert.Equal(2e6, freq.Span);
			freq.Center = 5e6;
			Assert.Equal(4e6, freq.StartFreq);
			// The int BandCount is widened to double in the array. With one band, band 1 runs from
			// 4e6 to 6e6, and ResBWNearest snaps the 5e3 request to 3e3.
			Assert.Equal(new[] { 1, 4e6, 6e6, 3e3 }, new[] { freq.BandCount, freq.BandStart(1), freq.BandStop(1), freq.ResBWNearest(5e3) });

			// InpChannels is indexed from 1.
			InpChannel chan = _meas.Inputs.InpChannels[1];
			chan.Range = 0.5;
			Assert.Equal(0.5, _meas.Inputs.InpChannels[1].Range);
			chan.SetConnectorImpedance(InpChannel.ChanConnectorType.Bal, 75);
			// RangeNearest rounds 0.3 up to the 0.5 range, and the largest range in the channel's
			// list is 10.
			Assert.Equal(new[] { 75, 0.5, 10 }, new[] { chan.Impedance, chan.RangeNearest(0.3), chan.Ranges.Max() });
			_meas.Inputs.ChannelConfig = Inputs.ChannelConfigType.Two;
			_app.Display.Traces.Layout = Traces.LayoutType.Quad4;
			// Cast lets LINQ Count walk the non-generic collections: two channels after the Two
			// configuration, and four traces in the Quad4 layout.
			Assert.Equal(new[] { 2, 4 }, new[] { _meas.Inputs.InpChannels.Cast<InpChannel>().Count(), _app.Display.Traces.Cast<Trace>().Count() });

			Trigger trigger = _meas.Inputs.Trigger;
			trigger.Level = 0.25;
			Assert.Equal(0.25, trigger.Level);

			_meas.Average.Style = Average.StyleType.RMS;
			_meas.Average.Count = 10;
			Assert.Equal(Average.StyleType.RMS, _meas.Average.Style);
			Assert.Equal(10, _meas.Average.Count);

			Calibration cal = _meas.Calibration;
			cal.IfExtChanEnable(1, true);
			Assert.True(cal.IfExtChanEnable(1));
			// The two-argument Gain call sets the value and returns 0.0 here; the one-argument
			// form reads back the 1.5 that was set.
			Assert.Equal(0.0, cal.Gain(2, 1.5));
			Assert.Equal(1.5, cal.Gain(2));

			Hardware hw = _meas.Hardware;
			hw.ExtRefFreq(Hardware.ModuleType.Adc, 1, 10e6);
			Assert.Equal(10e6, hw.ExtRefFreq(Hardware.ModuleType.Adc, 1));
			hw.SaveAddresses = true;
			// Addresses joins the first two addresses with a comma and closes each group with a
			// semicolon: "a1", "a2", "c", "i", "s" give "a1,a2;c;i;s;".
			hw.SetAddressesEx("a1", "a2", "c", "i", "s");
			InstrumentUtils utils = new InstrumentUtils(_app);
			Assert.Equal("a1,a2;c;i;s;", utils.Addresses);
			// Address 2 of the Adc module reads back as "a2". Models and serial numbers are four
			// separators with empty entries.
			Assert.Equal(new[] { "a2", ";;;;", ";;;;" }, new[] { hw.SavedAddress(Hardware.ModuleType.Adc, 2), utils.HardwareModels, utils.HardwareSerialNumbers });
			hw.Parameter(Hardware.ModuleType.Adc, 1, "Gain", 2.0);
			Assert.Equal(new[] { "Gain" }, hw.ParameterNames(Hardware.ModuleType.Adc, 1));

			Display display = _app.Display;
			display.MenuVisible = true;
			Assert.True(display.MenuVisible);
			// Colors are compared through ToArgb because System.Drawing.Color equality also
			// compares name and known-color state, so an equal ARGB value built another way could
			// fail a direct comparison.
			Color red = Color.FromArgb(255, 0, 0);
			display.Color(Display.ColorType.DataBack, 1, red);
			Assert.Equal(red.ToArgb(), display.Color(Display.ColorType.DataBack, 1).ToArgb());
			Assert.True(display.IsColorByTrace(Display.ColorType.DataBack));
			display.MapUserColorDataSet(new[] { red, Color.Blue });
			Assert.Equal(Color.Blue.ToArgb(), display.MapUserColorData[1].ToArgb());
			// The Font returned when setting is an IDisposable and is disposed along with the font
			// that was read back.
			using (Font font = new Font(FontFamily.GenericMonospace, 12))
			using (display.Font(Display.FontType.Marker, font))
			using (Font read = display.Font(Display.FontType.Marker))
				Assert.Equal(12f, read.Size);
		}

		[Fact]
		public void TraceDataFollowsTheFrequencySettingsAndFillsDataRegisters()
		{
			// Center 10e6 with span 2e6 gives a start of 9e6. With 201 points the step is 2e6 /
			// 200 = 1e4, and x[200] is 9e6 + 200 * 1e4 = 11e6, checked to 3 decimals.
			_meas.Frequency.SetCenterSpan(false, 10e6, 2e6);
			_meas.Frequency.Points = 201;
			Trace trace = _app.Display.Traces[1];

			Assert.Equal(201, trace.RawData.Length);
			Assert.Equal(9e6, trace.RawDataXStart);
			Assert.Equal(1e4, trace.RawDataXDelta);
			double[] x = trace.Data(Trace.DataSelectType.X, false);
			Assert.Equal(9e6, x[0]);
			Assert.Equal(11e6, x[200], 3);
			// The XY read holds twice the 201 points.
			Assert.Equal(402, trace.Data(Trace.DataSelectType.XY, false).Length);
			Assert.Equal(5e5, trace.ApertureNearest(25));
			trace.Marker.MoveTo(Marker.MoveToType.Peak);
			// The peak is the last point, and its Y of 200 equals its index, as the band power
			// check below also relies on.
			Assert.Equal(new[] { x[200], 200 }, new[] { trace.Marker.X, trace.Marker.Y });
			trace.Marker.MoveTo(Marker.MoveToType.Min);
			// From the minimum at x[0], a 2.5e4 band to the right covers the points at 0, 1e4 and
			// 2e4, whose Y values 0, 1 and 2 add up to 3.
			trace.Marker.BandPowerRight = 2.5e4;
			Assert.Equal(new[] { 0 + 1 + 2, x[0] }, new[] { trace.Marker.BandPowerResult, trace.Marker.FreqCountResult });

			DataRegs regs = _meas.DataRegs;
			// The registers are cleared first because the shared analyzer keeps registers from
			// earlier tests. Count then counts only filled registers: 1 after filling register 2,
			// with register 1 still empty.
			regs.RemoveAll();
			trace.CopyToDataReg(2);
			Assert.False(regs[2].IsEmpty);
			Assert.True(regs[1].IsEmpty);
			Assert.Equal(1, regs.Count);
			regs.RemoveAll();
			Assert.Equal(0, regs.Count);
		}

		[Fact]
		public void MarkersAndSpectrogramBelongToTheirTrace()
		{
			Trace trace = _app.Display.Traces[2];
			trace.Marker.BandPowerLeft = -1e3;
			trace.Spectrogram.Threshold = 0.5;
			Assert.Equal(-1e3, _app.Display.Traces[2].Marker.BandPowerLeft);
			// Trace 1 keeps 0.0 for both values, which shows each trace owns its own marker and
			// spectrogram.
			Assert.Equal(0.0, _app.Display.Traces[1].Marker.BandPowerLeft);
			Assert.Equal(0.5, _app.Display.Traces[2].Spectrogram.Threshold);
			Assert.Equal(0.0, _app.Display.Traces[1].Spectrogram.Threshold);

			// A scan per run, 1 / ResBW long; MaxCount of them are kept.
			_meas.Frequency.ResBW = 1e3;
			_meas.Start();
			_meas.Start();
			Spectrogram spectrogram = trace.Spectrogram;
			spectrogram.MaxCount = 2;
			spectrogram.First = 1;
			// With a ResBW of 1e3 each scan lasts 1 ms. So 5e-3 s is scan 5, five scans after scan
			// 2 is scan 7, and 3 ms from 0 spans 3 scans.
			Assert.Equal(new[] { 2, 1, 2, 5, 7, 6, 3 }, new[] { spectrogram.Count, spectrogram.Last, spectrogram.ScansOnTrace, spectrogram.ScanAtTime(5e-3),
				spectrogram.ScanAtTimeAfterScan(5e-3, 2), spectrogram.ScanAtTimeTrace(5e-3), spectrogram.ScansDuration(0, 3e-3) });
			Assert.Equal(new[] { 5e-3, 3e-3 }, new[] { spectrogram.TimeAtScan(5), spectrogram.DurationScans(0, 3) });
			// The scan at index 1 holds the same values as the trace's current raw data.
			Assert.Equal(trace.RawData, spectrogram.DataAtScan(1));
			_app.Display.MapUserColorDataSet(new[] { Color.Red });
			spectrogram.ColorMap = Spectrogram.ColorMapType.User;
			// MapColorData returns the user map's colors as ToArgb integers stored in doubles.
			Assert.Equal(new double[] { Color.Red.ToArgb() }, spectrogram.MapColorData);
		}

		[Fact]
		public void LicenceGrantsNoOptionsAndPluginsAreNone()
		{
			Assert.False(_app.License.OptionEnable(default(License.OptionType)));
			Assert.Equal("", _app.License.OptionName(default(License.OptionType)));
			Assert.Empty(_app.Plugins.Names);
			// An unknown plugin name gives null rather than an exception.
			Assert.Null(_app.Plugins.Item("none"));
		}

		[Fact]
		public void MacrosAndMathFunctionsKeepTheirItems()
		{
			Macros macros = _app.Macros;
			// Cleared first so the shared application's earlier macros cannot change the count
			// checks.
			macros.RemoveAll();
			Macro macro = macros.NewMacro("sweep");
			macro.Code = "x = 1";
			Assert.Equal(1, macros.Count);
			Assert.Equal("x = 1", macros.Item("sweep").Code);
			using (Image picture = macro.Picture)
				Assert.Equal(5, picture.Width);
			// Macro syntax errors throw COMException, while MathFuncs.CheckSyntax below reports
			// the error through SyntaxErrorPos instead.
			Assert.Throws<COMException>(() => macros.CheckSyntax("f(1"));
			macro.Remove();
			Assert.Equal(0, macros.Count);

			MathFuncs funcs = _app.MathFuncs;
			funcs.RemoveAll();
			MathFunc func = funcs.NewMathFunc();
			func.Name = "twice";
			func.Text = "2 * x";
			Assert.Equal("2 * x", funcs.Item("twice").Text);
			// MathFuncs can be indexed by name or by a 1-based position.
			Assert.Equal("twice", funcs.Item(1).Name);
			funcs.CheckSyntax("2 * (x");
			Assert.Equal(5, funcs.SyntaxErrorPos);
			funcs.RemoveAll();
			Assert.Equal(0, funcs.Count);
			// After RemoveAll, looking up a name returns null rather than throwing.
			Assert.Null(funcs.Item("twice"));
		}
	}
}
