// The Vector back end's settings (frequency, inputs and channels, trigger, averaging, time, data
// format) driven from app.Measurement against the host stand-in, one test per job, then the
// rules the jobs rest on.
using System;
using Agilent.Vsa.Instrument;
using Xunit;

namespace Agilent.Vsa.Instrument.Tests
{
	/// <summary>
	/// xUnit creates a new instance of this class for each test, so whatever ConnectedVectorTests
	/// sets up, including Meas and _app, is built afresh per test.
	/// </summary>
	public class VectorSettingsTests : ConnectedVectorTests
	{
		[Fact]
		public void FrequencySettingsReadBackAndDeriveStartStop()
		{
			Frequency freq = Meas.Frequency;
			freq.Center = 1e9;
			freq.Span = 10e6;
			freq.ResBW = 1e3;
			freq.ResBWCouple = Frequency.ResBWCoupleType.Fixed;
			freq.Window = Frequency.WindowType.FlatTop;
			freq.GateWindow = Frequency.WindowType.Gauss;
			freq.Points = 801;
			freq.StepAuto = false;
			freq.Step = 5e3;
			freq.SignalTrackChannel = 2;
			freq.Zoom = true;
			// Each value written above is read straight back; only StartFreq and StopFreq, never
			// set, are derived.
			Assert.Equal(1e9, freq.Center);
			Assert.Equal(1e3, freq.ResBW);
			Assert.Equal(Frequency.ResBWCoupleType.Fixed, freq.ResBWCouple);
			Assert.Equal(Frequency.WindowType.FlatTop, freq.Window);
			Assert.Equal(Frequency.WindowType.Gauss, freq.GateWindow);
			Assert.Equal(801, freq.Points);
			Assert.Equal(5e3, freq.Step);
			Assert.Equal(2, freq.SignalTrackChannel);
			Assert.True(freq.Zoom);
			// Start and stop come from center and span: 1 GHz minus and plus 10 MHz / 2 gives 995
			// and 1005 MHz.
			Assert.Equal(995e6, freq.StartFreq);
			Assert.Equal(1005e6, freq.StopFreq);
			// These three calls are only required not to throw; nothing checks their effect.
			freq.DefaultSpan();
			freq.RecordingCenterSpan();
			freq.FromSpecAnalyzer();
		}

		[Fact]
		public void StartStopAndCenterSpanAreCoupled()
		{
			Frequency freq = Meas.Frequency;
			// Center 100 MHz and span 20 MHz give start 100 - 10 = 90 MHz and stop 100 + 10 = 110
			// MHz.
			freq.SetCenterSpan(false, 100e6, 20e6);
			Assert.Equal(90e6, freq.StartFreq);
			Assert.Equal(110e6, freq.StopFreq);

			// Conversely, start 1 MHz and stop 3 MHz give center (1 + 3) / 2 = 2 MHz and span 3 -
			// 1 = 2 MHz.
			freq.SetStartStop(false, 1e6, 3e6);
			Assert.Equal(2e6, freq.Center);
			Assert.Equal(2e6, freq.Span);

			// Moving one edge keeps the other.
			freq.StopFreq = 5e6;
			// Stop moves to 5 MHz while start stays at 1 MHz, so the span is 4 MHz. Start then
			// moves to 4 MHz with stop held at 5 MHz, giving center 4.5 MHz and span 1 MHz.
			Assert.Equal(1e6, freq.StartFreq);
			Assert.Equal(4e6, freq.Span);
			freq.StartFreq = 4e6;
			Assert.Equal(5e6, freq.StopFreq);
			Assert.Equal(4.5e6, freq.Center);

			// Moving the center keeps the span.
			freq.Center = 10e6;
			// The center moves to 10 MHz with the 1 MHz span kept, so start is 10 - 0.5 = 9.5 MHz.
			Assert.Equal(9.5e6, freq.StartFreq);
			Assert.Equal(1e6, freq.Span);
		}

		[Fact]
		public void BandsAndNearestQueries()
		{
			Frequency freq = Meas.Frequency;
			freq.SetStartStop(false, 1e6, 2e6);
			// A 1-2 MHz sweep needs a single band numbered 1, so band 2 does not exist and
			// BandStart(2) must throw.
			Assert.Equal(1, freq.BandCount);
			Assert.Equal(1e6, freq.BandStart(1));
			Assert.Equal(2e6, freq.BandStop(1));
			Assert.ThrowsAny<Exception>(() => freq.BandStart(2));
			// The nearest queries answer an allowed value: 4.7 kHz resolution bandwidth gives 3
			// kHz, and 1 point gives 3.
			Assert.Equal(3e3, freq.ResBWNearest(4.7e3));
			Assert.Equal(3, freq.PointsNearest(1));
			// The center is 1.5 MHz here, so mirroring 1.8 MHz gives 2 x 1.5 - 1.8 = 1.2 MHz.
			Assert.Equal(1.2e6, freq.MirrorAroundCenter(1.8e6));
		}

		[Fact]
		public void ScalarOnlyFrequencyMembersAreNotSupported()
		{
			Frequency freq = Meas.Frequency;
			// Both members throw NotSupportedException on this back end, the PointsIsDisplay
			// setter included.
			Assert.Throws<NotSupportedException>(() => freq.SetStartStopRbw(1e6, 2e6, 1e3));
			Assert.Throws<NotSupportedException>(() => freq.PointsIsDisplay = true);
		}

		[Fact]
		public void InputsAndChannelSettingsReadBack()
		{
			Inputs inputs = Meas.Inputs;
			inputs.ChannelConfig = Inputs.ChannelConfigType.Two;
			inputs.CoupleIQChannels = true;
			inputs.DataFrom = Inputs.DataFromType.Recording;
			Assert.Equal(Inputs.ChannelConfigType.Two, inputs.ChannelConfig);
			Assert.True(inputs.CoupleIQChannels);
			Assert.Equal(Inputs.DataFromType.Recording, inputs.DataFrom);
			// ChannelConfig Two yields a two-entry InpChannels collection, indexed from 1.
			Assert.Equal(2, inputs.InpChannels.Count);

			InpChannel chan = inputs.InpChannels[1];
			Assert.Same(chan, inputs.InpChannels.Item(1));
			// SetConnectorImpedance sets connector and impedance in one call, and each reads back
			// on its own.
			chan.SetConnectorImpedance(InpChannel.ChanConnectorType.Bal, 50);
			chan.Couple = InpChannel.CouplingType.DC;
			chan.RefImpedance = 75;
			chan.Range = 1;
			Assert.Equal(InpChannel.ChanConnectorType.Bal, chan.Connector);
			Assert.Equal(50, chan.Impedance);
			Assert.Equal(InpChannel.CouplingType.DC, chan.Couple);
			Assert.Equal(75, chan.RefImpedance);
			Assert.Equal(0, chan.MixerLevel);
			// 1 V peak across 50 ohm is 10 dBm.
			Assert.Equal(10, chan.RangeInDbm, 9);
			// The inverse: 0 dBm is 1 mW, so Vpk = sqrt(2 x 50 x 0.001) = sqrt(0.1) volts.
			chan.RangeInDbm = 0;
			Assert.Equal(Math.Sqrt(0.1), chan.Range, 9);

			// The channel sample rate follows the frequency span here: a 2 MHz span reads back a 2
			// MHz rate.
			Meas.Frequency.Span = 2e6;
			Assert.Equal(2e6, chan.SampleRate);

			// The midpoint of the first two listed ranges lies exactly between them, and the test
			// expects RangeNearest to resolve that tie to the second.
			double[] ranges = chan.Ranges;
			Assert.Equal(ranges[1], chan.RangeNearest((ranges[0] + ranges[1]) / 2));
		}

		[Fact]
		public void ChannelsAreIndexedFromOneAndKeptApart()
		{
			Inputs inputs = Meas.Inputs;
			inputs.ChannelConfig = Inputs.ChannelConfigType.One;
			// Count follows ChannelConfig: One gives one channel and IQ gives two.
			Assert.Equal(1, inputs.InpChannels.Count);
			inputs.ChannelConfig = Inputs.ChannelConfigType.IQ;
			Assert.Equal(2, inputs.InpChannels.Count);

			// Range is stored per channel, so setting channel 2 to 2 leaves channel 1 at 0.5.
			inputs.InpChannels[1].Range = 0.5;
			inputs.InpChannels[2].Range = 2;
			Assert.Equal(0.5, inputs.InpChannels[1].Range);
			Assert.Equal(2, inputs.InpChannels[2].Range);
			Assert.NotSame(inputs.InpChannels[1], inputs.InpChannels[2]);

			// Index 0 is no channel.
			Assert.ThrowsAny<Exception>(() => inputs.InpChannels[0].Range);
		}

		[Fact]
		public void DigitalChannelSettingsReadBack()
		{
			Meas.Inputs.ChannelConfig = Inputs.ChannelConfigType.Two;
			// Digital is cached per channel: the same object comes back for channel 2, and a
			// different one for channel 1.
			InpDigChannel dig = Meas.Inputs.InpChannels[2].Digital;
			Assert.Same(dig, Meas.Inputs.InpChannels[2].Digital);
			Assert.NotSame(dig, Meas.Inputs.InpChannels[1].Digital);
			dig.Center = 70e6;
			dig.DataModule = "Module1";
			dig.DataPart = InpDigChannel.DataPartType.IQ;
			dig.DataSign = InpDigChannel.DataSignType.OffsetBinary;
			dig.SampleRate = 100e6;
			Assert.Equal(70e6, dig.Center);
			Assert.Equal("Module1", dig.DataModule);
			Assert.Equal(InpDigChannel.DataPartType.IQ, dig.DataPart);
			Assert.Equal(InpDigChannel.DataSignType.OffsetBinary, dig.DataSign);
			Assert.Equal(100e6, dig.SampleRate);
			// Enabled stays false even though every other digital setting was written.
			Assert.False(dig.Enabled);

			// The per-part setters answer the value they replace.
			Assert.Null(dig.DataBus(1, "BusA"));
			// The first DataBus write on part 1 answers null, and the second answers BusA. Part 2
			// was never written, so it reads null.
			Assert.Equal("BusA", dig.DataBus(1, "BusB"));
			Assert.Equal("BusB", dig.DataBus(1));
			// DataBusNamesModule lists the buses set under the given module name, here only BusB.
			Assert.Equal(new[] { "BusB" }, dig.DataBusNamesModule("Module1"));
			Assert.Null(dig.DataBus(2));
			// DataScale follows the same rule, answering 0 before its first write. It is also kept
			// per channel, so channel 1's digital part still reads 0.
			Assert.Equal(0, dig.DataScale(1, 0.5));
			Assert.Equal(0.5, dig.DataScale(1));
			Assert.Equal(0, Meas.Inputs.InpChannels[1].Digital.DataScale(1));
		}

		[Fact]
		public void TriggerSettingsReadBack()
		{
			Trigger trig = Meas.Inputs.Trigger;
			trig.Style = Trigger.StyleType.Level;
			trig.Channel = 2;
			trig.Level = 0.25;
			trig.ExtLevel = 1.5;
			trig.MagLevel = -20;
			trig.Slope = Trigger.SlopeType.Negative;
			trig.Delay = 1e-6;
			trig.Holdoff = 2e-6;
			trig.HoldoffStyle = Trigger.HoldoffStyleType.BelowLevel;
			trig.PeriodicTrigPeriod = 1e-3;
			trig.PeriodicTrigSyncDelay = 1e-5;
			trig.PeriodicTrigSyncSource = Trigger.SyncSourceType.External;
			// Every setter is read back, and the closing Assert.Same shows Trigger returns one
			// cached object.
			Assert.Equal(Trigger.StyleType.Level, trig.Style);
			Assert.Equal(2, trig.Channel);
			Assert.Equal(0.25, trig.Level);
			Assert.Equal(1.5, trig.ExtLevel);
			Assert.Equal(-20, trig.MagLevel);
			Assert.Equal(Trigger.SlopeType.Negative, trig.Slope);
			Assert.Equal(1e-6, trig.Delay);
			Assert.Equal(2e-6, trig.Holdoff);
			Assert.Equal(Trigger.HoldoffStyleType.BelowLevel, trig.HoldoffStyle);
			Assert.Equal(1e-3, trig.PeriodicTrigPeriod);
			Assert.Equal(1e-5, trig.PeriodicTrigSyncDelay);
			Assert.Equal(Trigger.SyncSourceType.External, trig.PeriodicTrigSyncSource);
			Assert.Same(trig, Meas.Inputs.Trigger);
		}

		[Fact]
		public void InputsTriggerAndRecordingTriggerAreApart()
		{
			Trigger live = Meas.Inputs.Trigger;
			Trigger rec = Meas.Inputs.Recording.Trigger;
			// The live and recording triggers are separate objects with separate state, so a level
			// or style set on one does not show on the other.
			Assert.NotSame(live, rec);
			live.Level = 0.5;
			rec.Level = 0.125;
			live.Style = Trigger.StyleType.External;
			rec.Style = Trigger.StyleType.Level;
			Assert.Equal(0.5, Meas.Inputs.Trigger.Level);
			Assert.Equal(0.125, Meas.Inputs.Recording.Trigger.Level);
			Assert.Equal(Trigger.StyleType.External, live.Style);
			Assert.Equal(Trigger.StyleType.Level, rec.Style);
		}

		[Fact]
		public void AveragingSettingsReadBack()
		{
			Average avg = Meas.Average;
			avg.Style = Average.StyleType.RMS;
			avg.Count = 20;
			avg.Fast = true;
			avg.Repeat = true;
			avg.ResetOnContinue = true;
			avg.UpdateRate = 5;
			avg.UpdateRateIsCount = true;
			// A plain write-then-read of each averaging setting; no value here is derived.
			Assert.Equal(Average.StyleType.RMS, avg.Style);
			Assert.Equal(20, avg.Count);
			Assert.True(avg.Fast);
			Assert.True(avg.Repeat);
			Assert.True(avg.ResetOnContinue);
			Assert.Equal(5, avg.UpdateRate);
			Assert.True(avg.UpdateRateIsCount);
		}

		[Fact]
		public void TimeSettingsReadBack()
		{
			Time time = Meas.Time;
			time.MainLen = 1e-3;
			time.Points = 2000;
			time.ResolutionAuto = true;
			time.Gate = true;
			time.GateLen = 1e-4;
			time.Overlap = 0.5;
			time.OverlapAverage = 0.25;
			Assert.Equal(1e-3, time.MainLen);
			Assert.Equal(2000, time.Points);
			Assert.True(time.ResolutionAuto);
			Assert.True(time.Gate);
			Assert.Equal(1e-4, time.GateLen);
			Assert.Equal(0.5, time.Overlap);
			Assert.Equal(0.25, time.OverlapAverage);

			// Gate delays are kept per channel; the setter answers the delay it replaces.
			Assert.Equal(0, time.GateDelayChan(1, 1e-6));
			Assert.Equal(1e-6, time.GateDelayChan(1, 2e-6));
			Assert.Equal(2e-6, time.GateDelayChan(1));
			// Channel 2's gate delay was never set, so it reads 0 while channel 1 holds 2
			// microseconds.
			Assert.Equal(0, time.GateDelayChan(2));
		}

		[Fact]
		public void DataFormatIsAscii()
		{
			// The format starts as ascii and still reads ascii after real64 is written.
			Assert.Equal(Application.DataFormatType.ascii, _app.DataFormat);
			_app.DataFormat = Application.DataFormatType.real64;
			Assert.Equal(Application.DataFormatType.ascii, _app.DataFormat);
		}
	}
}
