/*
 * Checks each demodulator of the Vector back end through a connected measurement inherited from
 * ConnectedVectorTests. Most tests first pick the demodulator with Select and load a standard or
 * preset with SetDefault. They then pass the demodulator object to RoundTripSettings, which
 * changes every plain read/write property by reflection and reads all of them back. Other tests
 * cover members that take a channel or index, and the OFDMA map-file and LTE burst collections,
 * whose items are numbered from 1 and renumbered on removal.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Agilent.Vsa.Instrument;
using Xunit;

namespace Agilent.Vsa.Instrument.Tests
{
	/// <summary>The Vector back end's demodulators, each selected through Measurement.DemodConfig.</summary>
	public class VectorDemodTests : ConnectedVectorTests
	{
		/// <summary>
		/// Writes the configuration and asserts it reads back, so a test fails here, and not later,
		/// when the host does not accept the configuration.
		/// </summary>
		private void Select(Measurement.DemodConfigType config)
		{
			Meas.DemodConfig = config;
			Assert.Equal(config, Meas.DemodConfig);
		}

		/// <summary>
		/// Sets every read/write setting of a demodulator to a value other than its current one,
		/// then reads each back: each setting is set and read under the same host member.
		/// </summary>
		private static void RoundTripSettings(object demod)
		{
			// expected pairs each property with the value written to it. faults collects every
			// failure, so one run reports all broken settings together.
			var expected = new List<KeyValuePair<PropertyInfo, object>>();
			var faults = new List<string>();
			// n counts the properties tried and is folded into each new value. Two properties of
			// the same type therefore get different values, and a setter that writes the wrong
			// member is caught on read-back.
			int n = 0;
			Type type = demod.GetType();
			while (!type.IsPublic) type = type.BaseType;
			foreach (PropertyInfo p in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				// Skips read-only properties, properties whose setter is not public, and indexed
				// properties.
				if (!p.CanRead || !p.CanWrite || p.GetSetMethod() == null || p.GetIndexParameters().Length > 0) continue;
				Type t = p.PropertyType;
				// Only bool, int, short, double, string and enum properties are changed; other
				// types are skipped and do not advance n.
				if (!(t == typeof(bool) || t == typeof(int) || t == typeof(short) || t == typeof(double) || t == typeof(string) || t.IsEnum)) continue;
				n++;
				try
				{
					// Both the read of old and the write sit inside the try. A getter or setter
					// that throws is caught as TargetInvocationException and recorded with its
					// name and the inner exception type, and the loop goes on.
					object old = p.GetValue(demod, null), value;
					// Worked values for n = 3: an int 5 becomes 18, a short 5 becomes 18 (the cast
					// wraps past short.MaxValue), a double 1.0 becomes 4.5, and a string becomes
					// "v3". A bool is flipped.
					if (t == typeof(bool)) value = !(bool)old;
					else if (t == typeof(int)) value = (int)old + 10 + n;
					else if (t == typeof(short)) value = (short)((short)old + 10 + n);
					else if (t == typeof(double)) value = (double)old + 0.5 + n;
					else if (t == typeof(string)) value = "v" + n;
					else
					{
						// Enums take their last declared value, or the first if the last is
						// already current. An enum with a single value is written back unchanged.
						Array values = Enum.GetValues(t);
						value = values.GetValue(values.Length - 1);
						if (value.Equals(old)) value = values.GetValue(0);
					}
					p.SetValue(demod, value, null);
					expected.Add(new KeyValuePair<PropertyInfo, object>(p, value));
				}
				catch (TargetInvocationException e) { faults.Add(p.Name + ": " + e.InnerException.GetType().Name); }
			}
			// Values are read back only after every setter has run, so a setter that changes
			// another property shows up as "not kept" for that property.
			foreach (var e in expected)
				if (!e.Value.Equals(e.Key.GetValue(demod, null))) faults.Add(e.Key.Name + " not kept");
			// At least one property must have been written, so a demodulator with nothing settable
			// fails instead of passing empty.
			Assert.NotEmpty(expected);
			// The failure message names the type and lists every fault.
			Assert.True(faults.Count == 0, type.Name + ": " + string.Join(", ", faults));
		}

		[Fact]
		public void AnalogDemodKeepsSettingsPerChannel()
		{
			Select(Measurement.DemodConfigType.Analog);
			AnalogDemod a = Meas.AnalogDemod;
			// The two-argument form writes a channel's setting and returns its previous value: AM
			// on channel 1 was false here, and later AM(1, false) returns true.
			Assert.False(a.AM(1, true));
			Assert.True(a.FM(2, true) == false && a.PM(2, true) == false);
			Assert.Equal(AnalogDemod.AMUnitType.AM, a.AMUnit(2, AnalogDemod.AMUnitType.Percent));
			a.FreqAuto(1, true);
			a.PhaseAuto(2, true);
			// Each setting is kept per channel. Only the channel it was written on reads true, and
			// channel 1's AMUnit stays AM after channel 2 is set to Percent.
			Assert.True(a.AM(1) && a.FM(2) && a.PM(2) && a.FreqAuto(1) && a.PhaseAuto(2));
			Assert.False(a.AM(2) || a.FM(1) || a.PM(1) || a.FreqAuto(2) || a.PhaseAuto(1));
			Assert.Equal(AnalogDemod.AMUnitType.Percent, a.AMUnit(2));
			Assert.Equal(AnalogDemod.AMUnitType.AM, a.AMUnit(1));
			Assert.True(a.AM(1, false));
			Assert.False(a.AM(1));
		}

		[Fact]
		public void DigitalDemodulatorsKeepTheirSettings()
		{
			Select(Measurement.DemodConfigType.Digital);
			// A standard is loaded before the round trip so the settings start from its values.
			Meas.DigDemod.SetStandard(DigDemod.StandardsType.GSM);
			RoundTripSettings(Meas.DigDemod);
			DigDemod dig = Meas.DigDemod;
			// SetSearchLen writes the length and its unit together, and both are read back as one
			// pair.
			dig.SetSearchLen(2e-3, DigDemod.SearchTimeUnitType.Symbol);
			Assert.Equal(new object[] { 2e-3, DigDemod.SearchTimeUnitType.Symbol }, new object[] { dig.SearchLen, dig.SearchLenUnit });
			// Defines two sync patterns by name and removes A, which should leave only B in
			// SyncPatternNames.
			dig.SyncPatternName("A", "0101");
			dig.SyncPatternName("B", "11");
			dig.SyncPatternNameRemove("A");
			Assert.Equal(new[] { "B" }, dig.SyncPatternNames);
			// Copying trace 1 into data register 2 is expected to make filter register 2 valid
			// while register 3 stays invalid.
			_app.Display.Traces[1].CopyToDataReg(2);
			Assert.Equal(new[] { true, false }, new[] { dig.FilterRegValid(2), dig.FilterRegValid(3) });

			// The 3G demodulator is reached under the same Digital configuration as DigDemod.
			Select(Measurement.DemodConfigType.Digital);
			Meas.DigDemod3G.SetDefault(DigDemod3G.Direction3GType.Down);
			RoundTripSettings(Meas.DigDemod3G);

			Select(Measurement.DemodConfigType.x3Gpp);
			Meas.DigDemod3GPP.SetDefault(DigDemod3GPP.DirectionType.Down);
			RoundTripSettings(Meas.DigDemod3GPP);

			Select(Measurement.DemodConfigType.Cdma2000);
			Meas.DigDemodCdma2000.SetDefault(DigDemodCdma2000.DirectionType.Fwd);
			RoundTripSettings(Meas.DigDemodCdma2000);

			Select(Measurement.DemodConfigType.x1xEVDO);
			// 1xEVDO is round-tripped without a SetDefault call, so it starts from whatever
			// settings it already holds.
			RoundTripSettings(Meas.DigDemod1xEVDO);
		}

		[Fact]
		public void StandardDemodulatorsKeepTheirSettings()
		{
			Select(Measurement.DemodConfigType.TDSCDMA);
			Meas.DigDemodTDSCDMA.SetDefault();
			RoundTripSettings(Meas.DigDemodTDSCDMA);

			Select(Measurement.DemodConfigType.WMAN);
			Meas.DigDemod802_16OFDM.SetDefault(DigDemod802_16OFDM.StandardsType.IEEE80216a);
			RoundTripSettings(Meas.DigDemod802_16OFDM);

			Select(Measurement.DemodConfigType.DSSS);
			Meas.DigDemodDSSS.SetDefault(DigDemodDSSS.StandardsType.IEEE80211b);
			RoundTripSettings(Meas.DigDemodDSSS);

			Select(Measurement.DemodConfigType.OFDM);
			Meas.DigDemodOFDM.SetDefault(DigDemodOFDM.StandardsType.IEEE80211a);
			RoundTripSettings(Meas.DigDemodOFDM);

			Select(Measurement.DemodConfigType.OFDM11n);
			Meas.DigDemodOFDM11n.SetDefault(DigDemodOFDM11n.StandardsType.IEEE80211n40);
			RoundTripSettings(Meas.DigDemodOFDM11n);

			Select(Measurement.DemodConfigType.MBOFDM);
			Meas.DigDemodMBOFDM.SetDefault(DigDemodMBOFDM.TfcType.Tfc2);
			// After the TFC preset, band group 1 and channel 9 are also set as defaults before the
			// round trip.
			Meas.DigDemodMBOFDM.SetDefaultBandGroup(1);
			Meas.DigDemodMBOFDM.SetDefaultChannel(9);
			RoundTripSettings(Meas.DigDemodMBOFDM);

			Select(Measurement.DemodConfigType.RFID);
			Meas.DigDemodRFID.SetDefault(DigDemodRFID.StandardsType.EPC_GlobalClass1Gen2);
			// The first SetDefaultEx passes a bit rate and a flag. The second passes only the
			// standard, and the bit rate checked next comes from that last call.
			Meas.DigDemodRFID.SetDefaultEx(DigDemodRFID.StandardsType.ISO_18092, 106e3, true);
			Meas.DigDemodRFID.SetDefaultEx(DigDemodRFID.StandardsType.ISO_14443_Type_A);
			Assert.Equal(105937.5, Meas.DigDemodRFID.RetBitRate);
			RoundTripSettings(Meas.DigDemodRFID);

			Select(Measurement.DemodConfigType.SAM);
			// The preset is the enum value 0, cast directly.
			Meas.DigDemodSAM.SetDefault((DigDemodSAM.PresetType)0);
			RoundTripSettings(Meas.DigDemodSAM);

			Select(Measurement.DemodConfigType.TEDS);
			Meas.DigDemodTEDS.SetDefault(DigDemodTEDS.PresetType.NDB);
			RoundTripSettings(Meas.DigDemodTEDS);
		}

		[Fact]
		public void PerIndexDemodSettingsPassTheirIndexThrough()
		{
			// This test does not call Select; the per-index members are used on demodulators read
			// straight from Meas.
			DigDemodTDSCDMA td = Meas.DigDemodTDSCDMA;
			// The two-argument form writes the value at the given index. Index 3 must not read the
			// value written at 2, which shows the index is passed through.
			td.K(2, 8);
			Assert.Equal(8, td.K(2));
			Assert.NotEqual(8, td.K(3));
			// Spreading factor and channel modulation are the enum value 1, cast directly.
			// ModulationType is keyed by both the spreading factor and index 4, and index 5 is
			// checked to stay different.
			var sf = (DigDemodTDSCDMA.SpreadFactorType)1;
			var mod = (DigDemodTDSCDMA.ChanModulationType)1;
			td.ModulationType(sf, 4, mod);
			Assert.Equal(mod, td.ModulationType(sf, 4));
			Assert.NotEqual(mod, td.ModulationType(sf, 5));

			DigDemod802_16OFDMA ofdma = Meas.DigDemod802_16OFDMA;
			var mcs = (DigDemod802_16OFDMA.DcdMcsType)2;
			ofdma.DcdBurstProfileDIUC(3, mcs);
			Assert.Equal(mcs, ofdma.DcdBurstProfileDIUC(3));
			Assert.NotEqual(mcs, ofdma.DcdBurstProfileDIUC(4));
			var ucd = (DigDemod802_16OFDMA.UcdMcsType)2;
			ofdma.UcdBurstProfileUIUC(5, ucd);
			Assert.Equal(ucd, ofdma.UcdBurstProfileUIUC(5));
			Assert.NotEqual(ucd, ofdma.UcdBurstProfileUIUC(6));

			DigDemodLTE lte = Meas.DigDemodLTE;
			// PdcchAllocation and RsSubcarrierOffset are each written at one index, and the other
			// index of each reads 0.
			lte.PdcchAllocation(1, 3);
			lte.RsSubcarrierOffset(2, 4);
			Assert.Equal(3, lte.PdcchAllocation(1));
			Assert.Equal(4, lte.RsSubcarrierOffset(2));
			Assert.Equal(0, lte.PdcchAllocation(2));
			Assert.Equal(0, lte.RsSubcarrierOffset(1));
		}

		[Fact]
		public void Ofdma80216MapFilesFramesZonesAndBursts()
		{
			Select(Measurement.DemodConfigType.OFDMA);
			DigDemod802_16OFDMA ofdma = Meas.DigDemod802_16OFDMA;
			ofdma.SetDefault(DigDemod802_16OFDMA.ProfileType.TTA_P2);
			RoundTripSettings(ofdma);
			ofdma.DownlinkZone.Name = "Own";
			ofdma.UplinkZone.Name = "OwnUp";
			ofdma.MapFile.Name = "OwnMap";
			Assert.Equal(new[] { "Own", "OwnUp", "OwnMap" }, new[] { ofdma.DownlinkZone.Name, ofdma.UplinkZone.Name, ofdma.MapFile.Name });

			// Map files are numbered from 1, so files[2] is the second one created, B. Looking up
			// a name that does not exist returns null rather than throwing.
			OfdmaMapFiles files = ofdma.MapFiles;
			OfdmaMapFile a = files.NewMapFile("A");
			files.NewMapFile("B");
			Assert.Equal(2, files.Count);
			Assert.Equal("B", files[2].Name);
			Assert.Equal("A", files["A"].Name);
			Assert.Null(files["C"]);

			OfdmaFrames frames = a.Frames;
			// Frames are numbered from 1 in creation order, so the second new frame has Index 2.
			frames.NewFrame();
			OfdmaFrame frame = frames.NewFrame();
			Assert.Equal(2, frame.Index);
			Assert.Equal(2, frames[2].Index);

			OfdmaDownlinkZones dlZones = frame.DownlinkSubframe.Zones;
			dlZones.NewZone("Z1");
			OfdmaDownlinkZone dz = (OfdmaDownlinkZone)dlZones.NewZone("Z2");
			dz.Length = 12;
			Assert.Equal(12, dlZones["Z2"].Length);
			Assert.Equal("Z1", dlZones[1].Name);
			OfdmaDownlinkBurst db = (OfdmaDownlinkBurst)dz.Bursts.NewBurst("DB");
			// The arguments are symbol offset, symbol interval, subchannel offset and subchannel
			// interval, in that order. With offset 1 and interval 4, the burst's Symbols are 1, 2,
			// 3 and 4.
			db.SetBurstGeometry(1, 4, 2, 6);
			db.ModType = DigDemod802_16OFDMA.DataToneModFormatType.QAM64;
			// The burst is fetched again by name, so the checks that follow read through the
			// collection.
			db = dz.Bursts["DB"];
			Assert.Equal(new[] { 1, 4, 2, 6 }, new[] { db.SymbolOffset, db.SymbolInterval, db.SubchannelOffset, db.SubchannelInterval });
			Assert.Equal(DigDemod802_16OFDMA.DataToneModFormatType.QAM64, db.ModType);
			Assert.Equal(new[] { 1, 2, 3, 4 }, db.Symbols);
			Assert.Equal("DB", dz.Bursts[1].Name);
			// Renaming the burst keeps its modulation.
			db.Name = "B1";
			Assert.Equal(DigDemod802_16OFDMA.DataToneModFormatType.QAM64, db.ModType);

			OfdmaUplinkZones ulZones = frame.UplinkSubframe.Zones;
			OfdmaUplinkZone uz = (OfdmaUplinkZone)ulZones.NewZone("U1");
			OfdmaUplinkBurst ub = (OfdmaUplinkBurst)uz.Bursts.NewBurst("UB");
			ub.SetBurstGeometry(3, 5, 7, 9);
			Assert.Equal(new[] { 3, 5, 7, 9 }, new[] { ub.SymbolOffset, ub.SymbolInterval, ub.SubchannelOffset, ub.SubchannelInterval });
			// Subchannel offset 7 with interval 9 gives nine subchannels, 7 through 15.
			Assert.Equal(new[] { 7, 8, 9, 10, 11, 12, 13, 14, 15 }, ub.Subchannels);
			Assert.Equal("UB", ulZones["U1"].Bursts[1].Name);
			ub.Name = "U2";
			Assert.Equal(3, ub.SymbolOffset);
			// Removing the only uplink burst leaves its collection empty.
			uz.Bursts.Remove(1);
			Assert.Equal(0, uz.Bursts.Count);

			// Removing item 1 renumbers the rest: zone Z2 becomes item 1, and the remaining frame
			// reports Index 1.
			dz.Bursts.Remove(1);
			dlZones.Remove(1);
			Assert.Equal(1, dlZones.Count);
			Assert.Equal("Z2", dlZones[1].Name);
			frames.Remove(1);
			Assert.Equal(1, frames[1].Index);
			// Remove on a map file takes it out of its collection, so Count drops to 1 and a
			// lookup of A returns null.
			a.Remove();
			Assert.Equal(1, files.Count);
			Assert.Null(files["A"]);
			files.RemoveAll();
			Assert.Equal(0, files.Count);
			// Map files created without a name are given names that differ from each other.
			OfdmaMapFile unnamed = files.NewMapFile();
			Assert.NotEqual(unnamed.Name, files.NewMapFile().Name);
		}

		[Fact]
		public void LteBurstsKeepTheirRangesUntilRemoved()
		{
			Select(Measurement.DemodConfigType.LTE);
			DigDemodLTE lte = Meas.DigDemodLTE;
			// The standard is the enum value 0, cast directly.
			lte.SetDefault((DigDemodLTE.StandardsType)0);
			RoundTripSettings(lte);

			LteBursts bursts = lte.Bursts;
			LteBurst first = bursts.NewBurst();
			LteBurst second = bursts.NewBurst();
			Assert.Equal(2, bursts.Count);
			Assert.Equal(2, second.Index);
			second.ModType = LteBurst.ModFmtType.QAM64;
			// RBStart, RBEnd, SlotStart and SlotEnd take an index and then a value. Each value is
			// kept only at its index, so RBStart(2) still reads 0.
			second.RBStart(1, 5);
			second.RBEnd(1, 9);
			second.SlotStart(2, 3);
			second.SlotEnd(2, 7);
			first.Name = "first";
			LteBurst b = bursts[2];
			Assert.Equal(LteBurst.ModFmtType.QAM64, b.ModType);
			Assert.Equal(new[] { 5, 9, 3, 7 }, new[] { b.RBStart(1), b.RBEnd(1), b.SlotStart(2), b.SlotEnd(2) });
			Assert.Equal(0, b.RBStart(2));
			Assert.Equal("first", bursts[1].Name);
			// An index past Count returns null.
			Assert.Null(bursts[3]);

			// Removing burst 1 moves the QAM64 burst to index 1 with its settings kept.
			bursts.Remove(1);
			Assert.Equal(1, bursts.Count);
			Assert.Equal(LteBurst.ModFmtType.QAM64, bursts[1].ModType);
			Assert.Equal(1, bursts[1].Index);
			bursts.RemoveAll();
			Assert.Equal(0, bursts.Count);
		}
	}
}
