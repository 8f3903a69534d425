// Part of the stand-in for the host program's vector COM type library: the demodulators' host
// collections (OFDMA map files, frames, zones and bursts; LTE bursts), which keep the items
// created in them until removed, the burst geometry and the settings read before they are set.
using System;
using System.Collections;
using System.Collections.Generic;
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

	public partial class _OfdmaDownlinkBurst
	{
		public void SetBurstGeometry(int symOffset, int symInterval, int subchOffset, int subchInterval)
		{
			SymbolOffset = symOffset; SymbolInterval = symInterval;
			SubchannelOffset = subchOffset; SubchannelInterval = subchInterval;
		}
	}

	public partial class OfdmaUplinkBurst
	{
		public void SetBurstGeometry(int symOffset, int symInterval, int subchOffset, int subchInterval)
		{
			SymbolOffset = symOffset; SymbolInterval = symInterval;
			SubchannelOffset = subchOffset; SubchannelInterval = subchInterval;
		}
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

	/// <summary>The AM unit is kept as its number, the form in which the library reads it.</summary>
	public partial class _AnalogDemod
	{
		public int get_AMUnit(short chan) { return GetSetting<int>("AMUnit", chan); }
		public void set_AMUnit(short chan, AMUnitType unit) { SetSetting("AMUnit", (int)unit, chan); }
	}
}
