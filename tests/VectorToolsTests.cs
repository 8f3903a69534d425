// The Vector back end's tools (recording, source and arb sources, calibration, hardware, licence
// options, macros, math functions, plugins, user input, limit tests and lines) driven from the
// library's public classes against the host stand-in, one test per job, then the rules the jobs
// rest on.
using System;
using System.IO;
using System.Runtime.InteropServices;
using Agilent.Vsa.Instrument;
using Xunit;
using Host = Agilent.Vsa.AgtVsaVector;
using AgtVsaDataLib = Agilent.Vsa.DataLib.Interop;

namespace Agilent.Vsa.Instrument.Tests
{
	/// <summary>
	/// Shares the ConnectedVectorTests base with the settings tests; xUnit builds a fresh instance
	/// per test, and Meas and _app come from that base.
	/// </summary>
	public class VectorToolsTests : ConnectedVectorTests
	{
		[Fact]
		public void RecordingLengthPlaybackAndRecord()
		{
			Recording rec = Meas.Inputs.Recording;
			// SetRecLen sets length and unit together, and a fractional 2.5 reads back as given
			// even with the Point unit.
			rec.SetRecLen(2.5, Recording.LengthUnitType.Point);
			rec.RecMaxLen = true;
			rec.RecSettle = true;
			rec.PlayLoop = true;
			rec.PlayStart = 10;
			rec.PlayStop = 90;
			rec.Position = 20;
			rec.TempFile = "rec.tmp";
			Assert.Equal(2.5, rec.RecLen);
			Assert.Equal(Recording.LengthUnitType.Point, rec.RecLenUnit);
			Assert.True(rec.RecMaxLen && rec.RecSettle && rec.PlayLoop);
			Assert.Equal(10, rec.PlayStart);
			Assert.Equal(90, rec.PlayStop);
			Assert.Equal(20, rec.Position);
			Assert.Equal("rec.tmp", rec.TempFile);
			// Trigger returns a cached object, so two reads give the same instance.
			Assert.Same(rec.Trigger, rec.Trigger);
			rec.SaveFile("a.sdf", "SDF", true);
			rec.SaveFileEx("b.sdf", "SDF", true, true, false);
			// After SaveFile to a.sdf and SaveFileEx to b.sdf, SavedFile reads b.sdf.
			Assert.Equal("b.sdf", rec.SavedFile);
			rec.RecallFile("a.sdf", "SDF");
			Meas.Record(1000);
			// The wait must report true for the recording started by Record, each given 1000.
			Assert.True(Meas.WaitForMeasDoneCatchEndRec(1000));
		}

		[Fact]
		public void SourceAndArbSources()
		{
			Source src = Meas.Source;
			src.Enable = true;
			src.Style = Source.StyleType.Arb;
			src.Frequency = 1e6;
			src.Amplitude = -10;
			src.OffsetFrequency = 2e3;
			src.StepAuto = false;
			src.Step = 1e3;
			src.TrackFrequency = true;
			Assert.True(src.Enable && src.TrackFrequency);
			Assert.Equal(Source.StyleType.Arb, src.Style);
			Assert.Equal(1e6, src.Frequency);
			Assert.Equal(-10, src.Amplitude);
			Assert.Equal(2e3, src.OffsetFrequency);
			Assert.Equal(1e3, src.Step);

			ArbSources arbs = src.ArbSources;
			// RemoveAll runs first so the counts start from zero. Two new sources then give Count
			// 2, and the second sits at index 2, which ActiveIndex selects.
			arbs.RemoveAll();
			ArbSource first = arbs.NewArbSource();
			ArbSource second = arbs.NewArbSource();
			second.Name = "Chirp";
			second.IsShared = true;
			second.Active = true;
			arbs.ActiveIndex = 2;
			arbs.SamplingModel = ArbSources.SamplingModelType.MinMemory;
			arbs.WindowEnds = true;
			Assert.Equal(2, arbs.Count);
			Assert.Equal("Chirp", arbs.ActiveArbSource.Name);
			Assert.Equal(ArbSources.SamplingModelType.MinMemory, arbs.SamplingModel);
			Assert.True(arbs.WindowEnds && second.IsShared && second.Active);
			Assert.Equal(ArbSource.ArbStatusType.Valid, second.ArbStatus);
			// Data register 1 is not a valid arb source until trace 1 is copied into it, and it
			// reads valid after the copy.
			Assert.False(arbs.IsValidDataReg(1));
			_app.Display.Traces[1].CopyToDataReg(1);
			Assert.True(arbs.IsValidDataReg(1));
			Assert.False(arbs.IsValidRecording(Inputs.ChannelConfigType.One));
			second.SaveDataReg(1);
			second.SaveRecording(Inputs.ChannelConfigType.One);
			// Removing the first source renumbers the rest, so Chirp moves from index 2 to index
			// 1.
			first.Remove();
			Assert.Equal(1, arbs.Count);
			Assert.Equal("Chirp", arbs[1].Name);
		}

		[Fact]
		public void CalibrationRunsAndKeepsChannelSettings()
		{
			Calibration cal = Meas.Calibration;
			cal.AutoCal = true;
			cal.CrtnEnable = true;
			cal.Calibrate();
			cal.QuickCalibrate();
			cal.StartCalibrate();
			cal.ExtCalibrate("ext.txt", -10, 0);
			cal.StartExtCalibrate("ext.txt", -10, 1);
			Assert.True(cal.AutoCal && cal.CrtnEnable);
			Assert.False(cal.UseExtConverter || cal.MirrorFreq);
			// DcOffset answers the value it replaces: 0, then 0.5. Channel 2 was never written and
			// stays 0.
			Assert.Equal(0, cal.DcOffset(1, 0.5));
			Assert.Equal(0.5, cal.DcOffset(1, 0.25));
			Assert.Equal(0.25, cal.DcOffset(1));
			Assert.Equal(0, cal.DcOffset(2));
			cal.Delay(2, 1e-9);
			cal.Gain(1, 3);
			// The enable setters also answer the previous state, false for channels never enabled.
			// IfExtChanEnable(2) later still reads false, since only channel 1 was set.
			Assert.False(cal.IfExtChanEnable(1, true));
			Assert.False(cal.RfExtChanEnable(2, true));
			cal.ExtConstChanEnable(1, true);
			cal.EqualizeChanEnable(1, true);
			cal.EqualizeChanInvert(1, true);
			cal.EqualizeChanDataReg(1, 3);
			cal.IfExtChanFile(1, "if.txt");
			cal.RfExtChanFile(2, "rf.txt");
			Assert.Equal(1e-9, cal.Delay(2));
			Assert.Equal(3, cal.Gain(1));
			Assert.True(cal.IfExtChanEnable(1) && cal.RfExtChanEnable(2) && !cal.IfExtChanEnable(2));
			Assert.True(cal.ExtConstChanEnable(1) && cal.EqualizeChanEnable(1) && cal.EqualizeChanInvert(1));
			Assert.Equal(3, cal.EqualizeChanDataReg(1));
			Assert.Equal("if.txt", cal.IfExtChanFile(1));
			Assert.Equal("rf.txt", cal.RfExtChanFile(2));
			// Register 3 holds no data in this test, and EqualizeRegValid reads false for it even
			// though channel 1's equalization names it.
			Assert.False(cal.EqualizeRegValid(3));
		}

		[Fact]
		public void HardwareAddressesAndParameters()
		{
			Hardware hw = Meas.Hardware;
			hw.SelectDefault = false;
			hw.SaveAddresses = true;
			// SetAddressesEx takes two ADC addresses, then converter, input and source; the fifth
			// argument reads back as the Source module's address.
			hw.SetAddressesEx("adc1", "adc2", "conv", "inp", "ref");
			Assert.Equal("adc2", hw.Address(Hardware.ModuleType.Adc, 2));
			Assert.Equal("conv", hw.Address(Hardware.ModuleType.Converter, 1));
			Assert.Equal("inp", hw.Address(Hardware.ModuleType.Input, 1));
			Assert.Equal("ref", hw.Address(Hardware.ModuleType.Source, 1));
			Assert.Equal("adc1", hw.SavedAddress(Hardware.ModuleType.Adc, 1));
			Assert.False(hw.SelectDefault || hw.Simulate);
			// The default address, model, serial and both revisions all read empty; the second
			// check tests the last four at once by concatenating them.
			Assert.Equal("", hw.DefaultAddress(false, Hardware.ModuleType.Adc, 1));
			Assert.Equal("", hw.Model(Hardware.ModuleType.Adc, 1) + hw.SerialNumber(Hardware.ModuleType.Adc, 1)
				+ hw.DriverRev(Hardware.ModuleType.Adc, 1) + hw.FirmwareRev(Hardware.ModuleType.Adc, 1));
			// Parameter with a value is a setter answering the old value, null for a name never
			// set. ParameterNames lists only the names set on that module index, so ADC 2 has
			// none.
			Assert.Null(hw.Parameter(Hardware.ModuleType.Adc, 1, "Gain", 2.0));
			Assert.Equal(2.0, hw.Parameter(Hardware.ModuleType.Adc, 1, "Gain"));
			Assert.Equal(new[] { "Gain" }, hw.ParameterNames(Hardware.ModuleType.Adc, 1));
			Assert.Empty(hw.ParameterNames(Hardware.ModuleType.Adc, 2));
			// The reference-lock, master and external-frequency setters follow the same rule:
			// false, false and 0 before their first write, then the written values.
			Assert.False(hw.EnableRefLock(Hardware.ModuleType.Adc, 1, true));
			Assert.Equal(0, hw.ExtRefFreq(Hardware.ModuleType.Source, 1, 10e6));
			Assert.False(hw.ExtRefMaster(Hardware.ModuleType.Adc, 1, true));
			Assert.True(hw.EnableRefLock(Hardware.ModuleType.Adc, 1) && hw.ExtRefMaster(Hardware.ModuleType.Adc, 1));
			Assert.Equal(10e6, hw.ExtRefFreq(Hardware.ModuleType.Source, 1));
		}

		[Fact]
		public void LicenceHasNoOptionsAndRefusesKeys()
		{
			License lic = _app.License;
			// The licence reports no options and level 0. OptionName falls back to the enum
			// member's own name, and setting a key in either form throws COMException.
			Assert.Equal(0, lic.OptionCount);
			Assert.Equal(0, lic.Level);
			Assert.False(lic.OptionEnable(License.OptionType.Opt100));
			Assert.False(lic.OptionAnyEnable(License.OptionType.Opt100));
			Assert.Equal("", lic.OptionCode(License.OptionType.Opt100));
			Assert.Equal(License.OptionType.Opt105.ToString(), lic.OptionName(License.OptionType.Opt105));
			Assert.Throws<COMException>(() => lic.Key = "a key");
			Assert.Throws<COMException>(() => lic.KeyTo(1, 2, "a key"));
		}

		[Fact]
		public void MacrosRunSaveAndShowTheirPicture()
		{
			Macros macros = _app.Macros;
			Macro macro = macros.NewMacro("Sweep");
			macro.Code = "Start(1)";
			macro.IsShared = true;
			macro.Run();
			macro.Save();
			// Code written to the macro returned by NewMacro is seen through the name lookup.
			Assert.Equal("Start(1)", macros["Sweep"].Code);
			using (System.Drawing.Image picture = macro.Picture)
				Assert.Equal(macro.Code.Length, picture.Width);
			macros.CheckSyntax("Start(1)");
			// A syntax error surfaces as a COMException whose message names a position, here
			// position 6 for the unclosed call.
			COMException e = Assert.Throws<COMException>(() => macros.CheckSyntax("Start(1"));
			Assert.Contains("position 6", e.Message);
			macro.Remove();
			// After Remove, the name lookup answers null rather than throwing.
			Assert.Null(macros["Sweep"]);
			macros.Reset();
		}

		[Fact]
		public void MathFunctionsAndTheirSyntax()
		{
			MathFuncs funcs = _app.MathFuncs;
			MathFunc f = funcs.NewMathFunc();
			f.Name = "Double";
			f.Text = "2*(Trace1)";
			f.IsShared = true;
			f.Save();
			// After Save, the function is found both by the name set on it and by index 1.
			Assert.Equal("2*(Trace1)", funcs["Double"].Text);
			Assert.True(funcs[1].IsShared);
			funcs.CheckSyntax(f.Text);
			// SyntaxErrorPos is 0 when the text parses. For 2*Trace1) it is 9, the one-based
			// position of the unmatched closing bracket, which is the ninth character.
			Assert.Equal(0, funcs.SyntaxErrorPos);
			funcs.CheckSyntax("2*Trace1)");
			Assert.Equal(9, funcs.SyntaxErrorPos);
			f.Remove();
			Assert.Equal(0, funcs.Count);
		}

		[Fact]
		public void PluginsByPositionNameAndEnumeration()
		{
			// Plugins are installed through the host application behind COMhandle, then read
			// through the library's Plugins wrapper.
			Host.Application host = (Host.Application)_app.COMhandle;
			host.Plugins.Install("Noise");
			host.Plugins.Install("Tones");
			Plugins plugins = _app.Plugins;
			// Names keeps install order, so index 2, one-based, is Tones.
			Assert.Equal(new[] { "Noise", "Tones" }, plugins.Names);
			Assert.Equal("Tones", ((AgtVsaDataLib.IVsaPlugin)plugins[2]).Name);
			// Lookup by name returns the same object as lookup by index, and it is case-sensitive,
			// so noise finds nothing.
			Assert.Same(plugins[1], plugins["Noise"]);
			Assert.Null(plugins["noise"]);
			int count = 0;
			// Enumeration visits the plugins in the same order as Names and yields exactly two.
			foreach (AgtVsaDataLib.IVsaPlugin p in plugins) Assert.Equal(plugins.Names[count++], p.Name);
			Assert.Equal(2, count);
		}

		[Fact]
		public void UserInputDataSettingsStatusAndChangeEvents()
		{
			UserInput input = Meas.Inputs.UserInput;
			input.SetCenterSampleRate(true, 1e9, 2e6);
			// SetCenterSampleRate with true turns Zoom on as well as setting center and rate.
			Assert.True(input.Zoom);
			Assert.Equal(1e9, input.Center);
			Assert.Equal(2e6, input.SampleRate);
			input.AcqStatus = UserInput.UserInputAcqStatusType.AcquiringData;
			Assert.Equal(UserInput.UserInputAcqStatusType.AcquiringData, input.AcqStatus);
			input.Data(1, new double[100]);
			input.Data(1, new double[28]);
			input.Overload(2, true);
			// Data accumulates per channel, so 100 then 28 samples give MeasCount 128 on channel
			// 1. Channel 2 got only an overload flag and counts 0, and DataClear resets the count.
			Assert.Equal(128, input.MeasCount(1));
			Assert.Equal(0, input.MeasCount(2));
			Assert.True(input.Overload(2) && !input.Overload(1));
			input.DataClear();
			Assert.Equal(0, input.MeasCount(1));
			input.Status.PositiveMask = Status.StatusBitsType.MeasDone;
			// UserInput has its own Status object, so setting its positive mask leaves the
			// measurement's mask at 0.
			Assert.NotSame(Meas.Status, input.Status);
			Assert.Equal((Status.StatusBitsType)0, Meas.Status.PositiveMask);

			UserChange change = input.UserChange;
			UserChange.UserChangeBitsType seen = UserChange.UserChangeBitsType.Clear;
			change.UserChangeEvent += (sender, bits) => seen |= bits;
			change.ChangeMask = UserChange.UserChangeBitsType.ReqBlockSize | UserChange.UserChangeBitsType.Continuous;
			change.EventName = "UserInputChanged";
			Host.UserInput host = ((Host.Application)_app.COMhandle).Measurement.Inputs.UserInput;
			host.SettlingSize = 64;
			// The handler ORs in every bit it receives. SettlingSize is not in ChangeMask, so
			// writing it on the host leaves seen at Clear, while RequestedBlocksize raises
			// ReqBlockSize.
			Assert.Equal(UserChange.UserChangeBitsType.Clear, seen);
			host.RequestedBlocksize = 4096;
			Assert.Equal(UserChange.UserChangeBitsType.ReqBlockSize, seen);
			Assert.Equal(UserChange.UserChangeBitsType.ReqBlockSize, change.Value);
			// Both host writes are visible through the library's UserInput, whether or not they
			// raised the event.
			Assert.Equal(4096, input.RequestedBlocksize);
			Assert.Equal(64, input.SettlingSize);
			Assert.Equal("UserInputChanged", change.EventName);
		}

		[Fact]
		public void LimitTestsAndLines()
		{
			LimitTests tests = _app.LimitTests;
			LimitTest test = tests.NewLimitTest("Mask");
			test.IsShared = true;
			test.Save();
			LimitLine line = tests["Mask"].LimitLines.NewLimitLine("Upper");
			// AddPoint answers 1 for the first point on an empty line.
			Assert.Equal(1, line.AddPoint(1e6, -10, true));
			line.AddPoints(new[] { 2e6, 3e6 }, new[] { -20.0, -30.0 }, new[] { true, false });
			// Three points exist after AddPoints. SetPoint replaces point 2, one-based, with 2.5
			// MHz and -25, and RemovePoint(3) drops 3 MHz, leaving 1 and 2.5 MHz.
			line.SetPoint(2, 2.5e6, -25, true);
			line.RemovePoint(3);
			line.YMargin = 3;
			line.YSide = LimitLine.YSideType.Lower;
			line.XDomain = LimitLine.DomainType.Frequency;
			line.Enable = true;
			line.Display = LimitLine.DisplayType.Both;
			line.TraceFail = LimitLine.TraceFailType.FailColor;
			Assert.Equal(new[] { 1e6, 2.5e6 }, line.XPoints);
			Assert.Equal(new[] { -10.0, -25.0 }, line.YPoints);
			Assert.Equal(3, line.YMargin);
			Assert.Equal(LimitLine.YSideType.Lower, line.YSide);
			Assert.Equal(LimitLine.DomainType.Frequency, line.XDomain);
			Assert.Equal(LimitLine.DisplayType.Both, line.Display);
			Assert.Equal(LimitLine.TraceFailType.FailColor, line.TraceFail);
			Assert.True(line.Enable);

			// A marker at 1.75 MHz, above the lower line's -17.5 there.
			Meas.Frequency.SetCenterSpan(false, 1.75e6, 1.5e6);
			// Center 1.75 MHz, span 1.5 MHz and 3 points put the frequencies at 1, 1.75 and 2.5
			// MHz, so zero-based point 1 sits at 1.75 MHz. Halfway between (1 MHz, -10) and (2.5
			// MHz, -25), the line is at -17.5.
			Meas.Frequency.Points = 3;
			Marker marker = _app.Display.Traces[1].Marker;
			marker.LimitName = "Mask";
			marker.Point = 1;
			Assert.Equal(new object[] { 1, Marker.LimitResultType.Pass, LimitLine.DisplayType.Both, "Upper", 1.75e6, -17.5 },
				new object[] { marker.LimitResultCount, marker.LimitResult(1), marker.LimitResultDisplay(1), marker.LimitResultName(1), marker.LimitResultX(1), marker.LimitResultY(1) });

			string file = Path.GetTempFileName();
			try
			{
				// The saved file restores both points after RemoveAllPoints empties the line; the
				// temp file is deleted in finally.
				line.SaveFile(file);
				line.RemoveAllPoints();
				Assert.Equal(0, line.Count);
				line.RecallFile(file);
				Assert.Equal(new[] { 1e6, 2.5e6 }, line.XPoints);
			}
			finally { File.Delete(file); }
			// Renaming the line keeps its points, and renaming the test keeps IsShared; after
			// Remove, nothing is found under the new name.
			line.Name = "Lower";
			Assert.Equal(2, line.Count);
			test.Name = "Mask2";
			Assert.True(test.IsShared);
			test.Remove();
			Assert.Null(tests["Mask2"]);
		}

		[Fact]
		public void CollectionsFindByIndexAndNameUntilRemoved()
		{
			Macros macros = _app.Macros;
			// RemoveAll clears any macros already in the collection, so the index and count checks
			// start at zero.
			macros.RemoveAll();
			Macro a = macros.NewMacro("A");
			macros.NewMacro("B");
			macros.NewMacro("C");
			Assert.Equal(3, macros.Count);
			Assert.Equal("B", macros[2].Name);
			// An index past the end and an unknown name both answer null rather than throwing.
			Assert.Null(macros[4]);
			Assert.Null(macros["D"]);
			// Removing A shifts B and C down one index, and reading Code from the removed object
			// throws NullReferenceException.
			a.Remove();
			Assert.Equal("B", macros[1].Name);
			Assert.Equal("C", macros["C"].Name);
			Assert.Throws<NullReferenceException>(() => a.Code);
			LimitLines lines = _app.LimitTests.NewLimitTest("T").LimitLines;
			lines.NewLimitLine("L1");
			lines.NewLimitLine("L2");
			lines.NewLimitLine("L3");
			// Remove(1) leaves L2 and L3; MoveTo(2, 1) then moves the second entry to the first
			// slot, giving L3, L2.
			lines.Remove(1);
			lines.MoveTo(2, 1);
			Assert.Equal("L3", lines[1].Name);
			macros.RemoveAll();
			Assert.Equal(0, macros.Count);
			Assert.Null(macros[1]);
		}

		[Fact]
		public void InstrumentUtilsRoundTripSettings()
		{
			InstrumentUtils utils = new InstrumentUtils(_app);
			utils.Addresses = "a1,a2;c1;i1;s1";
			// Addresses is semicolon-separated, with the ADC entries comma-separated in the first
			// group, and reading it back adds a trailing semicolon.
			Assert.Equal("a1,a2;c1;i1;s1;", utils.Addresses);
			Assert.Equal(utils.Addresses, utils.CurrentHardware);
			// With no models or serial numbers known, each list is four separators around empty
			// fields.
			Assert.Equal(";;;;", utils.HardwareSerialNumbers);
			Assert.Equal(";;;;", utils.HardwareModels);
			Meas.Hardware.Parameter(Hardware.ModuleType.Adc, 1, "Gain", 2.0);
			// Parameter names come back comma-terminated: Gain, then a trailing comma.
			Assert.Equal("Gain,", utils.HardwareParameterNames(Hardware.ModuleType.Adc, 1));
			utils.Addresses = "";
			// An empty Addresses string turns SelectDefault on and empties CurrentHardware. A null
			// CurrentHardware also turns SelectDefault back on after it was switched off.
			Assert.True(Meas.Hardware.SelectDefault);
			Assert.Equal("", utils.CurrentHardware);
			utils.Addresses = null;
			Meas.Hardware.SelectDefault = false;
			utils.CurrentHardware = null;
			Assert.True(Meas.Hardware.SelectDefault);
			utils.Addresses = "b1;c2;i2;s2";
			Assert.Equal("b1;c2;i2;s2;", utils.CurrentHardware);

			// The calibration string is semicolon-separated Name=Value pairs, with a channel
			// number appended to per-channel names. It reads back unchanged, and afterwards
			// UseExtConverter and MirrorFreq both read true.
			string cal = "CrtnEnable=False;Gain1=2.5;EqualizeChanDataReg1=3;EqualizeChanInvert1=True;Delay2=1E-09;MirrorFreq=True;ExtConverterCF=2000000000";
			utils.Calibration = cal;
			Assert.Equal(cal, utils.Calibration);
			Assert.True(Meas.Calibration.UseExtConverter && Meas.Calibration.MirrorFreq);
			// Reference entries name the module and index in brackets. Writing a string with only
			// the lock entry reads back just that entry.
			utils.Reference = "ExtRefFreq(Adc,1)=10000000.5;ExtRefLock(Source,1)=false";
			Assert.Equal("ExtRefFreq(Adc,1)=10000000.5;ExtRefLock(Source,1)=false", utils.Reference);
			utils.Reference = "ExtRefLock(Source,1)=false";
			Assert.Equal("ExtRefLock(Source,1)=false", utils.Reference);

			Meas.Frequency.Span = 1e6;
			utils.TimePoints = 1000;
			// A requested 1000 time points reads back as 1024, while MainLen is expected at 1000 /
			// 1.28e6 seconds with the 1 MHz span.
			Assert.Equal(1024, utils.TimePoints);
			Assert.Equal(1000 / 1.28e6, Meas.Time.MainLen, 12);
		}

		[Fact]
		public void InstrumentUtilsParseKeepsDefaultsForEmptyAndBadFieldsInAnyCulture()
		{
			InstrumentUtils utils = new InstrumentUtils(_app);
			System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
			// de-DE uses a comma as decimal separator, so the 0.5 and 1.5 checks pass only if
			// parsing does not follow the thread culture. The old culture is restored in finally.
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
			try
			{
				utils.Calibration = "Gain1=abc;Delay1=;EqualizeChanDataReg1=x;CrtnEnable=maybe;ExtConverterBW=";
				// Every field is empty or unparsable, so none is applied: the read-back string is
				// empty, the enables stay off and CrtnEnable keeps its true default.
				Assert.Equal("", utils.Calibration);
				Assert.False(Meas.Calibration.ExtConstChanEnable(1) || Meas.Calibration.EqualizeChanEnable(1) || Meas.Calibration.UseExtConverter);
				Assert.True(Meas.Calibration.CrtnEnable);
				utils.Calibration = "Gain1=0.5;Gain10=7";
				Assert.Equal(0.5, Meas.Calibration.Gain(1));
				// Gain1 is applied, but Gain10 does not appear in the read-back string.
				Assert.Equal("Gain1=0.5", utils.Calibration);
				utils.Reference = "ExtRefFreq(Adc,1)=1.5;ExtRefFreq(Adc,2)=bad";
				Assert.Equal(1.5, Meas.Hardware.ExtRefFreq(Hardware.ModuleType.Adc, 1));
				Assert.False(Meas.Hardware.ExtRefMaster(Hardware.ModuleType.Adc, 2));
				// The valid ADC 1 frequency is applied and the bad ADC 2 entry is dropped, so only
				// the first comes back.
				Assert.Equal("ExtRefFreq(Adc,1)=1.5", utils.Reference);
			}
			finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
		}
	}
}
