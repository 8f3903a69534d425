namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// Wraps the analyzer's TEDS demodulation settings; nothing is cached, every call reaches the
	/// automation object.
	/// </summary>
	internal class DigDemodTEDSVsa : DigDemodTEDS
	{
		/// <summary>
		/// Looked up afresh on each access so the current measurement's TEDS object is used.
		/// </summary>
		private TallalorVsaVector.DigDemodTEDS  obj {get {return ((ApplicationVsa) _oApp).obj.Measurement.DigDemodTEDS;}}

		internal DigDemodTEDSVsa(Application oApp) : base(oApp) {}

		override public double AcpAlpha {
				get {
				double			retVal = obj.AcpAlpha;
				return retVal;
				}
				set {
					obj.AcpAlpha = value;
				}
		}
		override public double AcpBandwidth {
				get {
				double			retVal = obj.AcpBandwidth;
				return retVal;
				}
				set {
					obj.AcpBandwidth = value;
				}
		}
		override public double AcpOffset {
				get {
				double			retVal = obj.AcpOffset;
				return retVal;
				}
				set {
					obj.AcpOffset = value;
				}
		}
		/// <summary>
		/// Casts rely on identical numeric values in the local and automation enums; a mismatch
		/// silently selects a different option.
		/// </summary>
		override public SubChannelType AnalysisSubChan {
				get {
				TallalorVsaVector.dmdTEDSSubChannelType retVal = obj.AnalysisSubChan;
				return (SubChannelType) retVal;
				}
				set {
					obj.AnalysisSubChan = (TallalorVsaVector.dmdTEDSSubChannelType) value;
				}
		}
		override public ChannelBandwidthType ChannelBandwidth {
				get {
				TallalorVsaVector.dmdTEDSChannelBandwidthType retVal = obj.ChannelBandwidth;
				return (ChannelBandwidthType) retVal;
				}
				set {
					obj.ChannelBandwidth = (TallalorVsaVector.dmdTEDSChannelBandwidthType) value;
				}
		}
		override public bool ChannelBandwidthAuto {
				get {
				bool			retVal = obj.ChannelBandwidthAuto;
				return retVal;
				}
				set {
					obj.ChannelBandwidthAuto = value;
				}
		}
		override public bool ExtendFreqLockRange {
				get {
				bool			retVal = obj.ExtendFreqLockRange;
				return retVal;
				}
				set {
					obj.ExtendFreqLockRange = value;
				}
		}
		override public double FilterAlpha {
				get {
				double			retVal = obj.FilterAlpha;
				return retVal;
				}
				set {
					obj.FilterAlpha = value;
				}
		}
		override public bool IncludeDroop {
				get {
				bool			retVal = obj.IncludeDroop;
				return retVal;
				}
				set {
					obj.IncludeDroop = value;
				}
		}
		override public bool IncludeHeaderSyms {
				get {
				bool			retVal = obj.IncludeHeaderSyms;
				return retVal;
				}
				set {
					obj.IncludeHeaderSyms = value;
				}
		}
		override public bool IncludeSyncPilotSyms {
				get {
				bool			retVal = obj.IncludeSyncPilotSyms;
				return retVal;
				}
				set {
					obj.IncludeSyncPilotSyms = value;
				}
		}
		override public bool MirrorFreq {
				get {
				bool			retVal = obj.MirrorFreq;
				return retVal;
				}
				set {
					obj.MirrorFreq = value;
				}
		}
		override public ModFormatType ModulationType {
				get {
				TallalorVsaVector.dmdTEDSModFormatType retVal = obj.ModulationType;
				return (ModFormatType) retVal;
				}
				set {
					obj.ModulationType = (TallalorVsaVector.dmdTEDSModFormatType) value;
				}
		}
		override public bool Normalize {
				get {
				bool			retVal = obj.Normalize;
				return retVal;
				}
				set {
					obj.Normalize = value;
				}
		}
		override public bool PilotTrack {
				get {
				bool			retVal = obj.PilotTrack;
				return retVal;
				}
				set {
					obj.PilotTrack = value;
				}
		}
		override public double PvtOffPost {
				get {
				double			retVal = obj.PvtOffPost;
				return retVal;
				}
				set {
					obj.PvtOffPost = value;
				}
		}
		override public double PvtOffPre {
				get {
				double			retVal = obj.PvtOffPre;
				return retVal;
				}
				set {
					obj.PvtOffPre = value;
				}
		}
		override public double SearchLen {
				get {
				double			retVal = obj.SearchLen;
				return retVal;
				}
				set {
					obj.SearchLen = value;
				}
		}
		/// <summary>
		/// The preset is cast by number to the automation preset enum, so both enums must stay
		/// aligned.
		/// </summary>
		override public void SetDefault(PresetType std) {obj.SetDefault((TallalorVsaVector.dmdTEDSPresetType) std);}
		override public SlotFormatType SlotFormat {
				get {
				TallalorVsaVector.dmdTEDSSlotFormatType retVal = obj.SlotFormat;
				return (SlotFormatType) retVal;
				}
				set {
					obj.SlotFormat = (TallalorVsaVector.dmdTEDSSlotFormatType) value;
				}
		}
		override public double TimeScaleFactor {
				get {
				double			retVal = obj.TimeScaleFactor;
				return retVal;
				}
				set {
					obj.TimeScaleFactor = value;
				}
		}
	}
}
