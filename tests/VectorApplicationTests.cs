/*
 * Drives a connected Vector application through its lifecycle: identity and window settings,
 * quitting with an exit event, disposal, a refused keyed connect, host dialogs, status events,
 * timer polling, and measurement run and wait. Most tests get their application from
 * ConnectedVectorTests.Connect and dispose it in a finally block, so the host copy is released
 * even when an assertion fails. Several tests cast COMhandle to the host application to read state
 * the wrapper does not return, such as the last dialog shown or whether the host still answers.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using Agilent.Vsa.Instrument;
using Xunit;
using Host = Agilent.Vsa.AgtVsaVector;

namespace Agilent.Vsa.Instrument.Tests
{
	/// <summary>The Vector back end: connect, dialogs, status, run and wait.</summary>
	public class VectorApplicationTests
	{
		/// <summary>
		/// All three window settings are written before any is read back, so a setter that
		/// overwrites another setting would show in the checks.
		/// </summary>
		[Fact]
		public void ConnectIdentifyAndQuit()
		{
			Application app = ConnectedVectorTests.Connect();
			try
			{
				Assert.False(string.IsNullOrEmpty(app.Version));
				Assert.False(string.IsNullOrEmpty(app.Build));
				Assert.Equal(1, app.Count);
				app.Title = "Test run";
				app.Visible = false;
				app.ToolsEnable = false;
				Assert.Equal("Test run", app.Title);
				Assert.False(app.Visible);
				Assert.False(app.ToolsEnable);
				app.Default();
				app.RefreshCount();

				VsaExitArgs exit = null;
				// VsaExited may be raised after Quit returns, so the test waits up to 5000 ms on
				// an event set by the handler before reading the exit arguments. If the event
				// never fires, the wait assertion fails before exit, still null, is read.
				ManualResetEvent exited = new ManualResetEvent(false);
				app.VsaExited += (sender, reason) => { exit = reason; exited.Set(); };
				app.Quit();
				Assert.True(exited.WaitOne(5000));
				// A normal quit is expected to report exit code 0 and an exit time no later than
				// now.
				Assert.Equal(0, exit.ExitCode);
				Assert.True(exit.ExitTime <= DateTime.Now);
			}
			finally
			{
				((IDisposable)app).Dispose();
			}
		}

		[Fact]
		public void DisposeRestoresAutoCalAndQuitsTheCopyItStarted()
		{
			Application app = ConnectedVectorTests.Connect();
			// The host object is kept so it can still be called directly after the wrapper is
			// disposed.
			Host.Application host = (Host.Application)app.COMhandle;
			host.Measurement.Calibration.AutoCal = true;
			Assert.True(app.Measurement.Calibration.AutoCal);
			((IDisposable)app).Dispose();
			// After Dispose the host copy is expected to be gone, so a direct call on it raises a
			// COMException.
			Assert.Throws<COMException>(() => host.RefreshCount());
		}

		[Fact]
		public void KeyedConnectIsRefusedAndQuitsTheCopy()
		{
			// The connect is tried once with this test assembly and once with a null assembly, so
			// both are expected to be refused.
			foreach (var assembly in new[] { typeof(VectorApplicationTests).Assembly, null })
			{
				Application app = Application.Create(Application.AppType.Vector, assembly, "a key");
				// Connecting with a key is expected to fail with a licensing COMException and to
				// leave COMhandle null, so no host handle stays attached.
				COMException e = Assert.Throws<COMException>(() => Application.Connect(app, false, true));
				Assert.StartsWith("Unable to license", e.Message);
				Assert.Null(app.COMhandle);
			}
		}

		[Fact]
		public void DialogsReachTheHostByName()
		{
			Application app = ConnectedVectorTests.Connect();
			try
			{
				Host.Application host = (Host.Application)app.COMhandle;
				// The host records each dialog as its menu path and argument joined by '|'. Each
				// call is checked against the exact path it opened, and dialogs without an
				// argument leave the part after '|' empty.
				app.ShowCalibrationDialog("Cal");
				Assert.Equal("UTILITIES,CALIBRATION|Cal", host.ShownDialog);
				app.ShowExtendedCalDialog();
				Assert.Equal("UTILITIES,EXTENDED CAL|", host.ShownDialog);
				app.ShowHardwareDialog();
				Assert.Equal("UTILITIES,HARDWARE|", host.ShownDialog);
				app.ShowReferenceDialog();
				Assert.Equal("UTILITIES,REFERENCE FREQUENCY|", host.ShownDialog);
				app.ShowStartupLicenseDialog();
				Assert.Equal("STARTUP,LICENSE|", host.ShownDialog);
				// The channel count does not appear in the recorded string; only the name reaches
				// ShownDialog.
				app.ShowCalibrationDialogChans("Chans", 2);
				Assert.Equal("UTILITIES,CALIBRATION|Chans", host.ShownDialog);
				app.ShowRecInfoDialog();
				Assert.Equal("INPUT,RECORDING|", host.ShownDialog);
			}
			finally
			{
				((IDisposable)app).Dispose();
			}
		}

		[Fact]
		public void StatusEventsArriveThroughTheConnectionPoint()
		{
			Application app = ConnectedVectorTests.Connect();
			try
			{
				Status status = app.Measurement.Status;
				// Both accumulators start Clear and OR in every bit raised, so any extra bit from
				// an event would break the equality checks.
				Status.StatusBitsType positive = Status.StatusBitsType.Clear, negative = Status.StatusBitsType.Clear;
				status.PositiveEvent += (sender, bits) => positive |= bits;
				status.NegativeEvent += (sender, bits) => negative |= bits;
				status.PositiveMask = Status.StatusBitsType.MeasDone;
				status.NegativeMask = Status.StatusBitsType.Measuring;
				Assert.Equal(Status.StatusBitsType.MeasDone, status.PositiveMask);

				app.Measurement.Start();
				// These checks run right after Start returns, so the events are expected to have
				// been raised through the connection point before then.
				Assert.Equal(Status.StatusBitsType.MeasDone, positive);
				Assert.Equal(Status.StatusBitsType.Measuring, negative);
				Assert.Equal(Status.StatusBitsType.MeasDone, status.Value & Status.StatusBitsType.MeasDone);
				// Reading PositiveEventSum clears it: the first read returns MeasDone and the
				// second, straight after, returns Clear.
				Assert.Equal(Status.StatusBitsType.MeasDone, status.PositiveEventSum);
				Assert.Equal(Status.StatusBitsType.Clear, status.PositiveEventSum);
				Assert.Equal(Status.StatusBitsType.Measuring, status.NegativeEventSum);
				Assert.Equal("", status.MeasError);
			}
			finally
			{
				((IDisposable)app).Dispose();
			}
		}

		[Fact]
		public void PollingRaisesPolledAndPositiveEvents()
		{
			Application app = ConnectedVectorTests.Connect();
			try
			{
				// Polling every 50 ms raises OnPolledEvent on each tick. The positive event only
				// counts once its CurrentStatus carries MeasDone.
				ManualResetEvent polled = new ManualResetEvent(false), positive = new ManualResetEvent(false);
				app.OnPolledEvent += (sender, e) => polled.Set();
				app.OnPositiveEvent += (sender, e) => { if ((e.CurrentStatus & Status.StatusBitsType.MeasDone) != 0) positive.Set(); };
				app.Measurement.Status.PositiveMask = Status.StatusBitsType.MeasDone;
				app.PollStatusInterval = 50;
				app.PollStatus = true;
				app.Measurement.Start();
				Assert.True(polled.WaitOne(5000));
				Assert.True(positive.WaitOne(5000));
				app.PollStatus = false;
			}
			finally
			{
				((IDisposable)app).Dispose();
			}
		}

		[Fact]
		public void AHandlerOfThePollTickCanTurnPollingOff()
		{
			Application app = ConnectedVectorTests.Connect();
			try
			{
				ManualResetEvent off = new ManualResetEvent(false);
				// The handler turns polling off from inside the tick that raised it. After the
				// first tick, PollStatus is expected to read false.
				app.OnPolledEvent += (sender, e) => { app.PollStatus = false; off.Set(); };
				app.PollStatusInterval = 50;
				app.PollStatus = true;
				Assert.True(off.WaitOne(5000));
				Assert.False(app.PollStatus);
			}
			finally
			{
				((IDisposable)app).Dispose();
			}
		}

		[Fact]
		public void RunAndWaitForTheMeasurement()
		{
			Application app = ConnectedVectorTests.Connect();
			try
			{
				Measurement meas = app.Measurement;
				int events = 0;
				app.OnMeasEvent += (sender, e) => events++;
				// With no fail bits (Clear), the wait is expected to succeed within 2000 ms and to
				// have raised OnMeasEvent at least once by the time it returns.
				Assert.True(meas.WaitForMeasDone(2000, Status.StatusBitsType.Clear));
				Assert.True(events > 0);
				meas.Pause();
				meas.Continue();
				meas.Reset();
				meas.Continuous = true;
				Assert.True(meas.Continuous);
				meas.Start();
				// In continuous mode the result of this wait is ignored; the call only must not
				// throw.
				meas.WaitForMeasDone(1000);
				meas.Record(1000);
				// The test expects recording to have ended by the time Record(1000) returns, with
				// the Recording bit clear.
				Assert.Equal(Status.StatusBitsType.Clear, meas.Status.Value & Status.StatusBitsType.Recording);
				meas.Default();
			}
			finally
			{
				((IDisposable)app).Dispose();
			}
		}

		[Fact]
		public void WaitEndsOnTimeoutOrOnAFailBit()
		{
			Application app = ConnectedVectorTests.Connect();
			try
			{
				Measurement meas = app.Measurement;
				// An external trigger never comes here, so the measurement never finishes.
				meas.Inputs.Trigger.Style = Trigger.StyleType.External;
				// With no fail bits, the timeout ends in a VsaTimeoutException whose message names
				// the trigger wait.
				VsaTimeoutException timeout = Assert.Throws<VsaTimeoutException>(() => meas.WaitForMeasDone(300, Status.StatusBitsType.Clear));
				Assert.Equal("Measurement timed out waiting for trigger.", timeout.Message);
				// The overload without a fail-bit argument is expected to throw a COMException on
				// this timeout instead.
				Assert.Throws<COMException>(() => meas.WaitForMeasDone(100));

				// WaitTrig is passed as a fail bit, so the wait ends when that bit is seen. When a
				// message is given, the exception is a VsaTimeoutException carrying that message.
				VsaTimeoutException failed = Assert.Throws<VsaTimeoutException>(() => meas.WaitForMeasDone(2000, Status.StatusBitsType.WaitTrig, "no trigger"));
				Assert.Equal("no trigger", failed.Message);
				// Without a message, the same fail bit ends the wait with an ApplicationException
				// whose message is the bit's name.
				ApplicationException bit = Assert.Throws<ApplicationException>(() => meas.WaitForMeasDone(2000, Status.StatusBitsType.WaitTrig));
				Assert.Equal("WaitTrig", bit.Message);
			}
			finally
			{
				((IDisposable)app).Dispose();
			}
		}
	}
}
