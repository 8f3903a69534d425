// Part of the stand-in for the host program's vector COM type library: the demodulators' host
// collections (OFDMA map files, frames, zones and bursts; LTE bursts), which keep the items
// created in them until removed, the burst geometry and the symbols and subchannels it spans, the
// digital demodulator's search length, sync pattern names and filter registers, and the settings
// read before they are set.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Agilent.Vsa.StandIn;

namespace Agilent.Vsa.AgtVsaVector
{
	public partial class _OfdmaMapFiles : HostCollection<OfdmaMapFile>
	{
		public _OfdmaMapFiles() : base("MapFile", (f, n) => f.Name = n, null) { }
	}

	public partial class OfdmaMapFiles
	{
		public OfdmaMapFile NewMapFile() { return Add(); }
	}

	public partial class OfdmaMapFile
	{
		public void Remove() { ((OfdmaMapFiles)HostParent).Remove(this); }
	}

	public partial class _OfdmaFrames : HostCollection<OfdmaFrame>
	{
		public _OfdmaFrames() : base(null, null, (f, i) => f.Index = (short)i) { }
	}

	public partial class OfdmaFrames
	{
		public OfdmaFrame NewFrame() { return Add(); }
	}

	public partial class _OfdmaDownlinkZones : HostCollection<OfdmaDownlinkZone>
	{
		public _OfdmaDownlinkZones() : base("Zone", (z, n) => z.Name = n, (z, i) => z.Index = i) { }
	}

	public partial class OfdmaDownlinkZones
	{
		public OfdmaDownlinkZone NewZone() { return Add(); }
	}

	public partial class _OfdmaUplinkZones : HostCollection<OfdmaUplinkZone>
	{
		public _OfdmaUplinkZones() : base("Zone", (z, n) => z.Name = n, (z, i) => z.Index = i) { }
	}

	public partial class OfdmaUplinkZones
	{
		public OfdmaUplinkZone NewZone() { return Add(); }
	}

	public partial class _OfdmaDownlinkBursts : HostCollection<OfdmaDownlinkBurst>
	{
		public _OfdmaDownlinkBursts() : base("Burst", (b, n) => b.Name = n, (b, i) => b.Index = i) { }

		public OfdmaDownlinkBurst NewBurst() { return Add(); }
	}

	public partial class _OfdmaUplinkBursts : HostCollection<OfdmaUplinkBurst>
	{
		public _OfdmaUplinkBursts() : base("Burst", (b, n) => b.Name = n, (b, i) => b.Index = i) { }
	}

	public partial class OfdmaUplinkBursts
	{
		public OfdmaUplinkBurst NewBurst() { return Add(); }
	}

	/// <summary>A burst's geometry: its symbols and subchannels run from each offset, interval (a count) of them.</summary>
	public class HostOfdmaBurst : HostObject
	{
		public int SymbolOffset { get; set; }
		public int SymbolInterval { get; set; }
		public int SubchannelOffset { get; set; }
		public int SubchannelInterval { get; set; }

		public object Symbols { get { return Enumerable.Range(SymbolOffset, SymbolInterval).ToArray(); } }
		public object Subchannels { get { return Enumerable.Range(SubchannelOffset, SubchannelInterval).ToArray(); } }

		public void SetBurstGeometry(int symOffset, int symInterval, int subchOffset, int subchInterval)
		{
			SymbolOffset = symOffset; SymbolInterval = symInterval;
			SubchannelOffset = subchOffset; SubchannelInterval = subchInterval;
		}
	}

	public partial class _OfdmaDownlinkBurst : HostOfdmaBurst
	{
	}

	public partial class OfdmaUplinkBurst : HostOfdmaBurst
	{
	}

	public partial class LteBursts : HostCollection<LteBurst>
	{
		public LteBursts() : base("Burst", (b, n) => b.Name = n, (b, i) => b.Index = i) { }

		public LteBurst NewBurst() { return Add(); }
	}

	public partial class DigDemodLTE
	{
		public LteBursts Bursts { get { return Child(ref _bursts); } }
		private LteBursts _bursts;
	}

	/// <summary>
	/// The search length is set with its unit; sync patterns are kept by name, the names listed in
	/// the order first given; a filter register is valid once it holds data.
	/// </summary>
	public partial class DigDemod
	{
		private readonly List<string> _syncPatternNames = new List<string>();

		public void SetSearchLen(double len, dynamic unit) { SearchLen = len; SearchLenUnit = unit; }

		public bool get_FilterRegValid(short register) { return !Up<Measurement>().DataRegs[register].IsEmpty; }

		public void set_SyncPatternName(string name, ref string pattern)
		{
			SetSetting("SyncPatternName", pattern, name);
			if (!_syncPatternNames.Contains(name)) _syncPatternNames.Add(name);
		}

		public object SyncPatternNames { get { return _syncPatternNames.ToArray(); } }

		public void SyncPatternNameRemove(string name)
		{
			SetSetting("SyncPatternName", null, name);
			_syncPatternNames.Remove(name);
		}

		public void SyncPatternNameRemoveAll()
		{
			foreach (string name in _syncPatternNames) SetSetting("SyncPatternName", null, name);
			_syncPatternNames.Clear();
		}
	}

	/// <summary>The AM unit is kept as its number, the form in which the library reads it.</summary>
	public partial class _AnalogDemod
	{
		public int get_AMUnit(short chan) { return GetSetting<int>("AMUnit", chan); }
		public void set_AMUnit(short chan, AMUnitType unit) { SetSetting("AMUnit", (int)unit, chan); }
	}
}
