/*
 * Drives the Vector back end's display objects through the library's public classes. Each test
 * connects an Application, changes settings, reads them back and checks values derived from the
 * data. Measured sets up the common starting point: an 11-point spectrum centred at 1 GHz with a
 * 10 MHz span. Trace and marker positions therefore sit on a fixed grid, with point n at 995 MHz +
 * n MHz. Tests that write files take a unique path from TempFile. Every test deletes its file and
 * disposes its Application in finally, so a failed assert still releases both.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using Agilent.Vsa.Instrument;
using Xunit;

namespace Agilent.Vsa.Instrument.Tests
{
	/// <summary>The Vector back end: display, traces and their data, markers, spectrogram, data registers.</summary>
	public class VectorDisplayTests
	{
		/// <summary>A measured 1 GHz / 10 MHz spectrum of 11 points.</summary>
		private static Application Measured()
		{
			Application app = ConnectedVectorTests.Connect();
			Measurement meas = app.Measurement;
			meas.Frequency.Center = 1e9;
			meas.Frequency.Span = 10e6;
			meas.Frequency.Points = 11;
			// Settings are written before Start and the wait follows it, so callers get data from
			// a measurement taken with those settings.
			meas.Start();
			meas.WaitForMeasDone(10000);
			return app;
		}

		private static string TempFile()
		{
			// A Guid in "N" format, 32 hex digits with no hyphens, makes each call's name unique,
			// so two tests never share a file; the file itself is not created here.
			return Path.Combine(Path.GetTempPath(), "VectorDisplayTests-" + Guid.NewGuid().ToString("N"));
		}

		[Fact]
		public void DisplayColoursFontsMenusAndFiles()
		{
			Application app = ConnectedVectorTests.Connect();
			string file = TempFile();
			try
			{
				Display display = app.Display;
				// Colour slot 2 of the marker type is compared through ToArgb, so only the channel
				// values count and not how each Color object was built.
				display.Color(Display.ColorType.Mkr, 2, Color.FromArgb(255, 10, 20, 30));
				Assert.Equal(Color.FromArgb(255, 10, 20, 30).ToArgb(), display.Color(Display.ColorType.Mkr, 2).ToArgb());
				Assert.True(display.IsColorByTrace(Display.ColorType.Mkr));
				Assert.False(display.IsColorByTrace(Display.ColorType.Sym));
				Assert.Equal(0, display.ColorCount);

				using (Font font = new Font(FontFamily.GenericMonospace, 12, FontStyle.Bold | FontStyle.Italic))
				using (display.Font(Display.FontType.Marker, font))
				using (Font read = display.Font(Display.FontType.Marker))
				{
					Assert.Equal(12f, read.Size);
					Assert.Equal(FontStyle.Bold | FontStyle.Italic, read.Style);
				}

				Color[] map = { Color.Red, Color.Green, Color.Blue };
				// The map is saved, overwritten with a single white entry and recalled. The final
				// check therefore proves the file restored all three entries in order.
				display.MapUserColorDataSet(map);
				Assert.Equal(3, display.MapUserColorCount);
				Assert.Equal(Color.Green.ToArgb(), display.MapUserColor(1).ToArgb());
				display.SaveMapUserColorFile(file);
				display.MapUserColorDataSet(new[] { Color.White });
				display.RecallMapUserColorFile(file);
				Assert.Equal(map.Select(c => c.ToArgb()), display.MapUserColorData.Select(c => c.ToArgb()));

				display.MenuVisible = true;
				display.StatusVisible = false;
				Assert.True(display.MenuVisible);
				Assert.False(display.StatusVisible);
				display.DefaultMapUserColor();
				// SaveFile and RecallFile reuse the same temp path, overwriting the colour map
				// file written above.
				display.SaveFile(file);
				display.RecallFile(file);
				display.Default();
			}
			finally { File.Delete(file); ((IDisposable)app).Dispose(); }
		}

		[Fact]
		public void TracesLayoutActiveTraceAndViewSettings()
		{
			Application app = ConnectedVectorTests.Connect();
			try
			{
				Traces traces = app.Display.Traces;
				// Stack4 yields four traces. ActiveIndex 3 must then pick out the same object the
				// indexer returns for 3.
				traces.Layout = Traces.LayoutType.Stack4;
				Assert.Equal(Traces.LayoutType.Stack4, traces.Layout);
				Assert.Equal(4, traces.Count);
				traces.ActiveIndex = 3;
				Assert.Same(traces[3], traces.ActiveTrace);
				traces.GridVisible = true;
				traces.AnnotationVisible = true;
				traces.ShowAllPoints = true;
				traces.XCenterFreq = true;
				Assert.True(traces.GridVisible && traces.AnnotationVisible && traces.ShowAllPoints && traces.XCenterFreq);
				// ScaleAuto and CopyMarkersToClipboard are only called; the test passes as long as
				// they do not throw.
				traces.ScaleAuto();
				traces.CopyMarkersToClipboard();
			}
			finally { ((IDisposable)app).Dispose(); }
		}

		[Fact]
		public void TraceReadsDataAfterItsMeasurement()
		{
			Application app = Measured();
			string file = TempFile();
			try
			{
				Trace trace = app.Display.Traces[1];
				// The setters below change only the view, so the raw-data checks that follow still
				// see all 11 measured points.
				trace.WaitForValidTrace(1000);
				trace.Format = Trace.FormatType.LinMag;
				trace.YRefLevel = -10;
				trace.XLeft = 995e6;
				trace.Visible = true;
				Assert.Equal(Trace.FormatType.LinMag, trace.Format);
				Assert.Equal(-10, trace.YRefLevel);
				Assert.Equal(995e6, trace.XLeft);
				Assert.True(trace.Visible);

				// Eleven points over 995-1005 MHz give 10 MHz / 10 intervals = 1 MHz spacing, so
				// x[10] = 995 MHz + 10 x 1 MHz = 1005 MHz. The delta is compared to 6 decimal
				// places.
				Assert.Equal(11, trace.RawDataPoints);
				Assert.Equal(995e6, trace.RawDataXStart);
				Assert.Equal(1e6, trace.RawDataXDelta, 6);
				Assert.Equal(11, trace.RawData.Length);
				// Passing false gives every point regardless of the view window;
				// DataSelectsXYOrPairsAndClipsToTheView covers the clipped form.
				double[] x = trace.Data(Trace.DataSelectType.X, false);
				Assert.Equal(11, x.Length);
				Assert.Equal(1005e6, x[10], 3);
				// For this spectrum trace, the demod query answers 0, the value-name list is empty
				// and unit 0 is the empty string.
				Assert.Equal(0, trace.RawDataDemodInfo(default(Trace.DemodInfoType)));
				Assert.Empty(trace.RawDataValueNames);
				Assert.Equal("", trace.RawDataValueUnit(0));
				Assert.Equal(3e6, trace.ApertureNearest(32));
				trace.SaveFile(file, "TwoCol", true);
			}
			finally { File.Delete(file); ((IDisposable)app).Dispose(); }
		}

		[Fact]
		public void MarkerReadsTheTraceAtItsPoint()
		{
			Application app = Measured();
			try
			{
				Trace trace = app.Display.Traces[1];
				Marker marker = trace.Marker;
				// y is read once, before the marker moves, so each expected value below comes from
				// the same data the marker reads.
				double[] y = trace.Data(Trace.DataSelectType.Y, false);
				marker.Point = 4;
				// Point is a zero-based index into the raw data: point 4 is 995 MHz + 4 x 1 MHz =
				// 999 MHz, and its Y is y[4].
				Assert.Equal(trace.RawDataXStart + 4 * trace.RawDataXDelta, marker.X);
				Assert.Equal(y[4], marker.Y);
				// Peak and Min must land on the largest and smallest y, checked against LINQ Max
				// and Min over the same array.
				marker.MoveTo(Marker.MoveToType.Peak);
				Assert.Equal(y.Max(), marker.Y);
				marker.MoveTo(Marker.MoveToType.Min);
				Assert.Equal(y.Min(), marker.Y);

				// Adjacent-channel bandwidths are kept per channel index, so setting channel 2
				// leaves channel 1 at 1 MHz.
				marker.AcpAdjChanBW(1, 1e6);
				marker.AcpAdjChanBW(2, 2e6);
				Assert.Equal(1e6, marker.AcpAdjChanBW(1));
				Assert.Equal(2e6, marker.AcpAdjChanBW(2));
				marker.BandPower = true;
				marker.BandPowerLeft = -1e6;
				marker.PeakTrack = true;
				marker.OffsetX = 2e3;
				marker.TraceSelect = 2;
				Assert.True(marker.BandPower && marker.PeakTrack);
				Assert.Equal(-1e6, marker.BandPowerLeft);
				Assert.Equal(2e3, marker.OffsetX);
				Assert.Equal(2, marker.TraceSelect);

				// Over 998-1000 MHz about the marker at 999 MHz; the reference channel 997-1001 MHz.
				marker.Point = 4;
				// Points 3, 4 and 5 lie at 998, 999 and 1000 MHz, so BandPowerResult must be their
				// plain sum. Points 2 through 6 cover 997-1001 MHz, which is Skip(2).Take(5). The
				// frequency count equals the marker's own 999 MHz.
				marker.BandPowerRight = 1e6;
				marker.AcpReferenceBW = 4e6;
				marker.ObwPower = 50;
				Assert.Equal(new[] { y[3] + y[4] + y[5], y.Skip(2).Take(5).Sum(), 999e6, 1002e6 },
					new[] { marker.BandPowerResult, marker.CarrierResult, marker.FreqCountResult, marker.ObwCentroid });
			}
			finally { ((IDisposable)app).Dispose(); }
		}

		[Fact]
		public void SpectrogramScansFollowTheTimeRecord()
		{
			Application app = Measured();
			try
			{
				// With MainLen at 1 ms the assertions expect one scan per millisecond.
				// TimeAtScan(5) is 5e-3 and ScanAtTime(5e-3) is 5. DurationScans(2, 3) is 3 scans
				// x 1 ms, and ScansDuration(2, 3e-3) is 3 scans.
				app.Measurement.Time.MainLen = 1e-3;
				Spectrogram spectrogram = app.Display.Traces[1].Spectrogram;
				spectrogram.Visible = true;
				spectrogram.MaxCount = 50;
				spectrogram.Threshold = 0.5;
				Assert.True(spectrogram.Visible);
				Assert.Equal(50, spectrogram.MaxCount);
				Assert.Equal(0.5, spectrogram.Threshold);
				Assert.Equal(5e-3, spectrogram.TimeAtScan(5), 12);
				Assert.Equal(5, spectrogram.ScanAtTime(5e-3));
				Assert.Equal(3e-3, spectrogram.DurationScans(2, 3), 12);
				Assert.Equal(3, spectrogram.ScansDuration(2, 3e-3));
				// A scan holds one value per frequency point, so DataAtScan(1) has the 11 points
				// Measured configured.
				Assert.Equal(11, spectrogram.DataAtScan(1).Length);
				// With First at 1, ScanAtTimeAfterScan(5e-3, 2) counts 5 scans on from scan 2 to
				// give 7. ScanAtTimeTrace(5e-3) counts on from First to give 6.
				spectrogram.First = 1;
				Assert.Equal(new[] { 7, 6 }, new[] { spectrogram.ScanAtTimeAfterScan(5e-3, 2), spectrogram.ScanAtTimeTrace(5e-3) });

				// Three runs in all, of which MaxCount are kept.
				app.Measurement.Start();
				app.Measurement.Start();
				// Lowering MaxCount to 2 after three runs trims the kept history, so Count and
				// ScansOnTrace read 2 and Last reads 1.
				spectrogram.MaxCount = 2;
				Assert.Equal(new[] { 2, 1, 2 }, new[] { spectrogram.Count, spectrogram.Last, spectrogram.ScansOnTrace });
				app.Display.MapUserColorDataSet(new[] { Color.Red, Color.Blue });
				spectrogram.ColorMap = Spectrogram.ColorMapType.User;
				// MapColorData reports the user colour map as doubles holding each colour's ARGB
				// integer, so the expected array converts Red and Blue through ToArgb.
				Assert.Equal(new double[] { Color.Red.ToArgb(), Color.Blue.ToArgb() }, spectrogram.MapColorData);
			}
			finally { ((IDisposable)app).Dispose(); }
		}

		[Fact]
		public void DataRegistersRecallCountAndRemoveAll()
		{
			Application app = ConnectedVectorTests.Connect();
			string file = TempFile();
			try
			{
				// The register file is a Y header line followed by one value per line, read back
				// in the TwoCol format passed to RecallFile.
				File.WriteAllLines(file, new[] { "Y", "1.5", "2.5" });
				DataRegs regs = app.Measurement.DataRegs;
				Assert.True(regs[1].IsEmpty);
				// A fill made through Item(2) is seen through regs[2], so both lookups reach the
				// same register.
				regs.Item(2).RecallFile(file, "TwoCol");
				Assert.False(regs[2].IsEmpty);
				// Count counts filled registers, not slots: one recall gives 1, and RemoveAll
				// brings it back to 0.
				Assert.Equal(1, regs.Count);
				regs.RemoveAll();
				Assert.True(regs[2].IsEmpty);
				Assert.Equal(0, regs.Count);
			}
			finally { File.Delete(file); ((IDisposable)app).Dispose(); }
		}

		[Fact]
		public void TracesAndRegistersAreOneBasedAndCachedPerIndex()
		{
			Application app = Measured();
			try
			{
				Traces traces = app.Display.Traces;
				// The indexer and Item return the same cached object per index, and each trace
				// caches its own Marker and Spectrogram, so repeated lookups compare with
				// Assert.Same.
				Assert.Same(traces[1], traces.Item(1));
				Assert.NotSame(traces[1], traces[2]);
				Assert.Same(traces[2].Marker, traces.Item(2).Marker);
				Assert.NotSame(traces[1].Marker, traces[2].Marker);
				Assert.NotSame(traces[1].Spectrogram, traces[2].Spectrogram);

				// Each index reaches its own host trace, and the default active trace is trace 1.
				traces[2].DataName = "Main Time1";
				Assert.Null(traces[1].DataName);
				Assert.Same(traces[1], traces.ActiveTrace);
				traces[2].Marker.Point = 1;
				traces[1].Marker.Point = 2;
				// Trace 1's marker is set after trace 2's, and trace 2 still reads 1, so the two
				// markers keep separate state.
				Assert.Equal(1, traces[2].Marker.Point);

				// Copy fills register n (the one DataRegs[n] reads), and Remove empties it again.
				DataRegs regs = app.Measurement.DataRegs;
				traces[1].CopyToDataReg(3);
				Assert.False(regs[3].IsEmpty);
				Assert.True(regs[1].IsEmpty);
				regs[3].Remove();
				Assert.True(regs[3].IsEmpty);
			}
			finally { ((IDisposable)app).Dispose(); }
		}

		[Fact]
		public void DataSelectsXYOrPairsAndClipsToTheView()
		{
			Application app = Measured();
			try
			{
				Trace trace = app.Display.Traces[1];
				double[] x = trace.Data(Trace.DataSelectType.X, false);
				double[] y = trace.Data(Trace.DataSelectType.Y, false);
				// XY interleaves pairs, x then y for each point, so point i sits at xy[2i] and
				// xy[2i+1]: point 3 is at indexes 6 and 7.
				double[] xy = trace.Data(Trace.DataSelectType.XY, false);
				Assert.Equal(2 * x.Length, xy.Length);
				Assert.Equal(x[3], xy[6]);
				Assert.Equal(y[3], xy[7]);

				// With the view set from x[2] to x[5], clipped data keeps both edge points. That
				// is indexes 2 through 5, four X values or eight XY values.
				trace.XLeft = x[2];
				trace.XRight = x[5];
				Assert.Equal(x.Skip(2).Take(4), trace.Data(Trace.DataSelectType.X, true));
				Assert.Equal(8, trace.Data(Trace.DataSelectType.XY, true).Length);
			}
			finally { ((IDisposable)app).Dispose(); }
		}

		[Fact]
		public void ComplexRawDataHoldsTwoValuesPerPoint()
		{
			Application app = Measured();
			try
			{
				// Time points are set to 16 while the trace still shows the spectrum, which stays
				// real with one value per point.
				app.Measurement.Time.Points = 16;
				app.Measurement.Time.MainLen = 1e-3;
				Trace trace = app.Display.Traces[1];
				Assert.False(trace.RawDataComplex);
				Assert.Equal(trace.RawDataPoints, trace.RawData.Length);

				// Switching the trace to Main Time1 makes it complex. RawDataPoints then counts 16
				// points, while RawData holds two values for each, 32 in all.
				trace.DataName = "Main Time1";
				Assert.True(trace.RawDataComplex);
				Assert.Equal(16, trace.RawDataPoints);
				Assert.Equal(2 * 16, trace.RawData.Length);
			}
			finally { ((IDisposable)app).Dispose(); }
		}
	}
}
