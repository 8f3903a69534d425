/*
 * Exercises the offline application by writing small level 4 recordings into a temporary
 * directory, loading them into slots 1 and 2 with FileName, and checking what Measurement, Inputs
 * and Display.Traces report. Recording builds each file by calling Var once per variable. After
 * each load, Time Points and MainLen must be set before a trace gives raw data. Further tests
 * cover files that fail to load, reloading when the write time changes, and the fixed answers from
 * members that no file backs.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Agilent.Vsa.Instrument.Tests
{
	/// <summary>
	/// The offline back end, from new ApplicationFile() on recording files written here in the
	/// MATLAB level 4 layout the recorder uses.
	/// </summary>
	public class FileBackEndTests : IDisposable
	{
		/// <summary>
		/// A new GUID per instance gives each test its own directory, since xUnit creates a new
		/// class instance for every test.
		/// </summary>
		private readonly string _dir = Path.Combine(Path.GetTempPath(), "FileBackEndTests-" + Guid.NewGuid().ToString("N"));
		private readonly ApplicationFile _app = new ApplicationFile();

		public FileBackEndTests() { Directory.CreateDirectory(_dir); }

		public void Dispose() { Directory.Delete(_dir, true); }

		// One level 4 variable: little-endian doubles in one row, then the imaginary row if any.
		private static void Var(BinaryWriter w, string name, double[] re, double[] im = null, bool text = false)
		{
			// The header is four 32-bit ints: 1 for text or 0 for numbers, one row, the value
			// count as columns, and 1 when an imaginary row follows. The name length that comes
			// next counts the trailing NUL.
			w.Write(text ? 1 : 0); w.Write(1); w.Write(re.Length); w.Write(im != null ? 1 : 0);
			byte[] nameBytes = System.Text.Encoding.ASCII.GetBytes(name + "\0");
			w.Write(nameBytes.Length); w.Write(nameBytes);
			// For re {1,2} and im {-1,-2} the bytes hold 1, 2, -1, -2: every real part comes
			// before any imaginary part.
			foreach (double v in re) { w.Write(v); }
			if (im != null) { foreach (double v in im) { w.Write(v); } }
		}

		/// <summary>A recording with XDelta, InputCenter, InputRange1/2, XUnit and the given Y arrays.</summary>
		private string Recording(string name, double[] y, double[] yIm = null, double[] y2 = null, double[] y2Im = null,
			double xDelta = 1e-6, double center = 1e9, double range1 = 0.5, double range2 = 0.25, bool? zoom = null)
		{
			// Writing the same name again overwrites the earlier file, which
			// ReloadsOnlyWhenTheFileChanged relies on.
			string path = Path.Combine(_dir, name);
			using (var w = new BinaryWriter(File.Create(path)))
			{
				Var(w, "XStart", new[] { 0.0 }); Var(w, "XDelta", new[] { xDelta });
				// InputZoom is written only when zoom is given, so most recordings leave it out.
				if (zoom != null) { Var(w, "InputZoom", new[] { zoom.Value ? 1.0 : 0.0 }); }
				Var(w, "InputCenter", new[] { center });
				Var(w, "InputRange1", new[] { range1 }); Var(w, "InputRange2", new[] { range2 });
				// XUnit is stored as text, with each character code written as a double.
				Var(w, "XUnit", "Sec".Select(c => (double)c).ToArray(), text: true);
				// A null y leaves out Y entirely, which gives the noY case among the bad files.
				if (y != null) { Var(w, "Y", y, yIm); }
				if (y2 != null) { Var(w, "Y2", y2, y2Im); }
			}
			return path;
		}

		// RawData stays null until both Points and MainLen are set after the last FileName.
		private void SetTime(double mainLen, int points)
		{
			// Loading a file resets both values, so tests call this again after each FileName.
			_app.Measurement.Time.Points = points;
			_app.Measurement.Time.MainLen = mainLen;
		}

		/// <summary>
		/// Y and YIm have the same length, so a complex recording pairs 1 with -1 and so on, while
		/// Y2 has values that cannot be mistaken for Y.
		/// </summary>
		private static readonly double[] Y = { 1, 2, 3, 4 };
		private static readonly double[] YIm = { -1, -2, -3, -4 };
		private static readonly double[] Y2 = { 5, 6, 7, 8 };

		[Fact]
		public void LoadsOneOrTwoChannels()
		{
			// Two single-channel files, one per slot; ChannelCount rises by one for each loaded
			// slot.
			string a = Recording("a.mat", Y), b = Recording("b.mat", Y2);
			_app.FileName(1, a);
			Assert.Equal(a, _app.FileName(1));
			Assert.Equal(1, _app.ChannelCount);
			_app.FileName(2, b);
			Assert.Equal(b, _app.FileName(2));
			Assert.Equal(2, _app.ChannelCount);

			// A file holding Y and Y2 gives two channels when it is named in both slots.
			var twoChan = new ApplicationFile();
			string ab = Recording("ab.mat", Y, y2: Y2);
			twoChan.FileName(1, ab);
			// Channel 2 has no index while the file is named only in slot 1.
			Assert.Equal(-1, twoChan.InxAtChan(2));
			twoChan.FileName(2, ab);
			// Channels 1 and 2 map to indices 0 and 1; channel 3 has no slot and answers -1.
			Assert.Equal(new[] { 0, 1, -1 }, new short[] { 1, 2, 3 }.Select(c => twoChan.InxAtChan(c)));
		}

		[Fact]
		public void FrequencyAndTimeComeFromTheFile()
		{
			_app.FileName(1, Recording("real.mat", Y, xDelta: 1e-6));
			Frequency freq = _app.Measurement.Frequency;
			Assert.False(freq.Zoom);
			// XDelta 1e-6 is a 1 MHz sample rate, so real data gives a span of 1e6 / 2.56 = 390625
			// Hz, with the center at half the span.
			Assert.Equal(1e6 / 2.56, freq.Span, 6);
			Assert.Equal(freq.Span / 2, freq.Center);

			// Complex data means zoom: the span is the sample rate over 1.28, around InputCenter.
			_app.FileName(1, Recording("complex.mat", Y, YIm, xDelta: 1e-6, center: 2e9));
			Assert.True(freq.Zoom);
			// 1e6 / 1.28 = 781250 Hz, twice the real-data span.
			Assert.Equal(1e6 / 1.28, freq.Span, 6);
			Assert.Equal(2e9, freq.Center);

			// Points of 3 fits within the four recorded values, so it reads back unchanged.
			SetTime(3e-6, 3);
			Assert.Equal(3e-6, _app.Measurement.Time.MainLen);
			Assert.Equal(3, _app.Measurement.Time.Points);
			// Asking for 1000 points is capped at the four values in the recording.
			_app.Measurement.Time.Points = 1000;
			Assert.Equal(Y.Length, _app.Measurement.Time.Points);
			// Loading a second slot sets both time values back to zero.
			_app.FileName(2, Recording("second.mat", Y, YIm));
			Assert.Equal(0, _app.Measurement.Time.Points);
			Assert.Equal(0.0, _app.Measurement.Time.MainLen);
		}

		[Fact]
		public void TracesServeTheRecordedData()
		{
			// Y2 gets Y as its imaginary part, so channel 2's interleaved data can be told apart
			// from channel 1's.
			string ab = Recording("ab.mat", Y, YIm, Y2, Y);
			_app.FileName(1, ab);
			_app.FileName(2, ab);
			SetTime(4e-6, 4);
			Trace t1 = _app.Display.Traces[1], t2 = _app.Display.Traces[2];
			Assert.True(t1.RawDataComplex);
			// Complex raw data interleaves the parts: real 1, imaginary -1, real 2, and so on.
			Assert.Equal(new double[] { 1, -1, 2, -2, 3, -3, 4, -4 }, t1.RawData);
			// Channel 2 pairs Y2 with Y: 5 with 1, 6 with 2.
			Assert.Equal(new double[] { 5, 1, 6, 2, 7, 3, 8, 4 }, t2.RawData);
			Assert.Equal(1e-6, t2.RawDataXDelta);
			Assert.Equal(0.0, t2.RawDataXStart);
			// Traces enumerates one trace per loaded channel.
			Assert.Equal(2, _app.Display.Traces.Cast<Trace>().Count());

			// Real data: the values in order, zero-padded past the end of the recording.
			_app.FileName(1, Recording("real.mat", Y));
			// An empty name clears slot 2, which leaves one real channel.
			_app.FileName(2, "");
			// With XDelta 1e-6, MainLen 6e-6 asks for six points, so the six values asserted below
			// follow MainLen rather than Points.
			SetTime(6e-6, 4);
			double[] raw = _app.Display.Traces[1].RawData;
			Assert.False(_app.Display.Traces[1].RawDataComplex);
			Assert.Equal(6, raw.Length);
			Assert.Equal(Y, raw.Take(Y.Length));
			Assert.All(raw.Skip(Y.Length), v => Assert.Equal(0.0, v));
		}

		[Fact]
		public void ComplexDataHasTwoDoublesPerPointAndNeedsTimeSet()
		{
			_app.FileName(1, Recording("complex.mat", Y, YIm));
			Trace t = _app.Display.Traces[1];
			// RawData stays null after a load until both time values are set, and MainLen alone is
			// not enough.
			Assert.Null(t.RawData);
			_app.Measurement.Time.MainLen = 2e-6;
			Assert.Null(t.RawData);
			_app.Measurement.Time.Points = 2;
			Assert.Equal(new double[] { 1, -1, 2, -2 }, t.RawData);
			// Past the recording's end the points are zero.
			_app.Measurement.Time.MainLen = 6e-6;
			// Six complex points give twelve doubles; the four recorded points fill eight of them
			// and the last four are zero.
			Assert.Equal(12, t.RawData.Length);
			Assert.Equal(new double[4], t.RawData.Skip(8));
		}

		[Fact]
		public void InputsComeFromTheFile()
		{
			_app.FileName(1, Recording("a.mat", Y, range1: 0.5));
			Inputs inputs = _app.Measurement.Inputs;
			// A single loaded file gives config One with one input channel, whose range comes from
			// InputRange1.
			Assert.Equal(Inputs.ChannelConfigType.One, inputs.ChannelConfig);
			Assert.Equal(1, inputs.InpChannels.Count);
			Assert.Equal(0.5, inputs.InpChannels[1].Range);
			// Channel 2 still answers a range of 1.0 even though InpChannels.Count is 1.
			Assert.Equal(1.0, inputs.InpChannels[2].Range);

			// The second channel of a two-channel file has the file's second range.
			string ab = Recording("ab.mat", Y, y2: Y2, range1: 0.5, range2: 0.125);
			_app.FileName(1, ab);
			_app.FileName(2, ab);
			Assert.Equal(Inputs.ChannelConfigType.Two, inputs.ChannelConfig);
			Assert.Equal(2, inputs.InpChannels.Count);
			// The second channel takes the file's InputRange2 value.
			Assert.Equal(0.125, inputs.InpChannels[2].Range);
			// The configuration accepts One again while two channels are loaded.
			inputs.ChannelConfig = Inputs.ChannelConfigType.One;
			Assert.Equal(Inputs.ChannelConfigType.One, inputs.ChannelConfig);
		}

		[Fact]
		public void EverythingElseAnswersAsSafe()
		{
			// These members have no file data behind them and answer fixed values: a BW of 7e6, a
			// cleared change, empty strings and no continuous mode.
			Assert.Equal(7e6, _app.Measurement.DigDemod802_16OFDM.BW);
			UserChange change = _app.Measurement.Inputs.UserInput.UserChange;
			Assert.Equal(UserChange.UserChangeBitsType.Clear, change.Value);
			Assert.Equal("", change.EventName);
			Assert.Equal("", _app.Version);
			Assert.False(_app.Measurement.Continuous);

			// The demodulator fallbacks discard what is set and answer fixed values.
			DigDemodTDSCDMA td = _app.Measurement.DigDemodTDSCDMA;
			// The setters accept the values without error, and the checks below show that the
			// getters ignore them.
			td.EnableHSDPA = td.MidAmbleAutoDetect = true;
			td.ForceCodeGroup = DigDemodTDSCDMA.ForceCodeGroupType.AnyCode;
			td.ModulationDetect = DigDemodTDSCDMA.ModulationDetectType.Manual;
			td.SubframeSync = DigDemodTDSCDMA.SubframeSyncType.Midamble;
			Assert.False(td.EnableHSDPA || td.MidAmbleAutoDetect);
			Assert.Equal(new object[] { DigDemodTDSCDMA.ForceCodeGroupType.DlPilot, DigDemodTDSCDMA.ModulationDetectType.Auto,
				DigDemodTDSCDMA.SubframeSyncType.Pilot, DigDemodTDSCDMA.ChanModulationType.Auto },
				new object[] { td.ForceCodeGroup, td.ModulationDetect, td.SubframeSync,
				td.ModulationType(DigDemodTDSCDMA.SpreadFactorType.Factor16, 3, DigDemodTDSCDMA.ChanModulationType.QAM16) });
			DigDemod dig = _app.Measurement.DigDemod;
			dig.LowSNR = true;
			dig.ApskRing2Ratio = dig.ApskRing3Ratio = 2.5;
			Assert.Equal(new object[] { false, 0.0, 0.0 }, new object[] { dig.LowSNR, dig.ApskRing2Ratio, dig.ApskRing3Ratio });

			// So do the other fallbacks, on members they used to leave to a base that throws.
			Measurement m = _app.Measurement;
			Trace trace = _app.Display.Traces[1];
			// The chained assignment sets four Booleans to true, and the assert below reads each
			// one back as false. QuickCalibrate and RecallSignalStudioFile only have to return
			// without throwing.
			m.DigDemod3GPP.EnableHSPA = m.Calibration.AutoCal = m.Frequency.AutoFreqPoints = _app.Macros.NewMacro().IsShared = true;
			m.Calibration.QuickCalibrate();
			m.RecallSignalStudioFile("x.sig");
			// Each expected value pairs with the member at the same position in the second array;
			// a second NewMacro call gives a fresh macro, also not shared.
			Assert.Equal(new object[] { false, 0, false, false, 0.0, null, Trigger.HoldoffStyleType.Conventional, 0, "", 0, 0,
				Marker.LimitResultType.None, false, false, false },
				new object[] { m.DigDemod3GPP.EnableHSPA, m.DigDemod3GPP.SubMeasInterval, m.Calibration.AutoCal, m.Frequency.AutoFreqPoints,
				m.Inputs.InpChannels[1].SampleRate, m.Inputs.InpChannels[1].Digital, m.Inputs.Trigger.HoldoffStyle,
				trace.Spectrogram.ScansOnTrace, m.Inputs.Recording.SavedFile, m.DigDemod802_16OFDM.SubChannelIndex,
				m.Inputs.UserInput.PID, trace.Marker.LimitResult(1), m.Source.ArbSources[1].IsShared,
				_app.Macros.NewMacro().IsShared, _app.MathFuncs.NewMathFunc().IsShared });
		}

		[Fact]
		public void FileWithoutGoodDataLoadsNothing()
		{
			string garbage = Path.Combine(_dir, "garbage.mat");
			File.WriteAllText(garbage, "not a recording at all, just some text");
			string truncated = Path.Combine(_dir, "truncated.mat");
			// A valid recording cut to its first 280 bytes, so the file ends partway through its
			// variables.
			File.WriteAllBytes(truncated, File.ReadAllBytes(Recording("full.mat", Y)).Take(280).ToArray());
			// Plain text, a cut-off file, a missing path, no Y, a Y2 shorter than Y, a real Y2
			// beside a complex Y, and InputZoom set on real data.
			string[] bad =
			{
				garbage, truncated, Path.Combine(_dir, "missing.mat"),
				Recording("noY.mat", null),
				Recording("y2Short.mat", Y, y2: new double[] { 5, 6 }),
				Recording("y2Real.mat", Y, YIm, Y2),
				Recording("zoomReal.mat", Y, zoom: true),
			};
			foreach (string path in bad)
			{
				var app = new ApplicationFile();
				// Each path gets a fresh application, and both slots must throw and leave no file
				// name, channels, index or raw data, even after time is set.
				Assert.ThrowsAny<Exception>(() => app.FileName(1, path));
				Assert.ThrowsAny<Exception>(() => app.FileName(2, path));
				Assert.Equal("", app.FileName(1));
				Assert.Equal(0, app.ChannelCount);
				Assert.Equal(-1, app.InxAtChan(1));
				app.Measurement.Time.Points = 4;
				app.Measurement.Time.MainLen = 4e-6;
				Assert.Null(app.Display.Traces[1].RawData);
			}

			// A file that failed to load is read again once it is good, even at the same write time.
			var again = new ApplicationFile();
			// The write time is the same before and after the good copy, so the second load must
			// not count the failed attempt as a load that is still current.
			File.SetLastWriteTime(garbage, new DateTime(2020, 1, 1));
			Assert.ThrowsAny<Exception>(() => again.FileName(1, garbage));
			File.Copy(Recording("good.mat", Y), garbage, true);
			File.SetLastWriteTime(garbage, new DateTime(2020, 1, 1));
			again.FileName(1, garbage);
			Assert.Equal(1, again.ChannelCount);
		}

		[Fact]
		public void ReloadsOnlyWhenTheFileChanged()
		{
			var written = new DateTime(2020, 1, 1);
			string path = Recording("a.mat", Y);
			// A fixed write time lets the rewritten file below carry the same timestamp.
			File.SetLastWriteTime(path, written);
			_app.FileName(1, path);
			// The file now holds Y2, but with its write time restored, the next FileName keeps the
			// Y data already loaded.
			Recording("a.mat", Y2);
			File.SetLastWriteTime(path, written);
			_app.FileName(1, path);
			SetTime(4e-6, 4);
			Assert.Equal(Y, _app.Display.Traces[1].RawData.Take(4));

			// One second later counts as a change, so Y2 is read in.
			File.SetLastWriteTime(path, written.AddSeconds(1));
			_app.FileName(1, path);
			SetTime(4e-6, 4);
			Assert.Equal(Y2, _app.Display.Traces[1].RawData.Take(4));
		}

		[Fact]
		public void ChannelsCountOnlyLoadedSlots()
		{
			// Slot 1 empty: channel 1 is the file in slot 2, with that file's data and settings.
			_app.FileName(2, Recording("b.mat", Y2, YIm, xDelta: 2e-6, range1: 0.25));
			// XDelta 2e-6 and two points give two complex points, Y2's 5 and 6 paired with YIm's
			// -1 and -2.
			SetTime(4e-6, 2);
			Assert.Equal(1, _app.ChannelCount);
			Assert.Equal(0, _app.InxAtChan(1));
			Assert.Equal(-1, _app.InxAtChan(2));
			Trace t1 = _app.Display.Traces[1];
			Assert.Equal(new double[] { 5, -1, 6, -2 }, t1.RawData);
			Assert.True(t1.RawDataComplex);
			Assert.Equal(2e-6, t1.RawDataXDelta);
			// The range comes from the file's InputRange1, even though the file sits in slot 2.
			Assert.Equal(0.25, _app.Measurement.Inputs.InpChannels[1].Range);
			Assert.Null(_app.Display.Traces[2].RawData);
			Assert.Single(_app.Display.Traces.Cast<Trace>());
		}
	}
}
