/*
 * Forwards each TEDS digital demodulation setting of the wrapper's DigDemodTEDS type to the
 * TallalorVsaVector measurement object, keeping no state of its own. Numeric and boolean
 * properties pass straight through. Enum properties and the SetDefault preset argument are
 * converted by numeric casts between the wrapper's enums and the library's.
 */
namespace Agilent.Vsa.Instrument
{
	internal class DigDemodTEDSVsa : DigDemodTEDS
	{
		/// <summary>
		/// Looked up through the ApplicationVsa each time rather than stored, so a failed cast of
		/// _oApp surfaces on first member use, not in this constructor.
		/// </summary>
		private TallalorVsaVector.DigDemodTEDS  obj {get {return ((ApplicationVsa) _oApp).obj.Measurement.DigDemodTEDS;}}

		internal DigDemodTEDSVsa(Application oApp) : base(oApp) {}

		/// <summary>
		/// The three Acp settings are independent pass-throughs, and none is checked against
		/// another here.
		/// </summary>
		override public double AcpAlpha {
				get {
				return obj.AcpAlpha;
				}
				set {
					obj.AcpAlpha = value;
				}
		}
		override public double AcpBandwidth {
				get {
				return obj.AcpBandwidth;
				}
				set {
					obj.AcpBandwidth = value;
				}
		}
		override public double AcpOffset {
				get {
				return obj.AcpOffset;
				}
				set {
					obj.AcpOffset = value;
				}
		}
		override public SubChannelType AnalysisSubChan {
				get {
				return (SubChannelType) obj.AnalysisSubChan;
				}
				set {
					// Casts by underlying value, so a SubChannelType outside the library's range
					// is not rejected here.
					obj.AnalysisSubChan = (TallalorVsaVector.dmdTEDSSubChannelType) value;
				}
		}
		override public ChannelBandwidthType ChannelBandwidth {
				get {
				return (ChannelBandwidthType) obj.ChannelBandwidth;
				}
				set {
					obj.ChannelBandwidth = (TallalorVsaVector.dmdTEDSChannelBandwidthType) value;
				}
		}
		override public bool ChannelBandwidthAuto {
				get {
				return obj.ChannelBandwidthAuto;
				}
				set {
					obj.ChannelBandwidthAuto = value;
				}
		}
		override public bool ExtendFreqLockRange {
				get {
				return obj.ExtendFreqLockRange;
				}
				set {
					obj.ExtendFreqLockRange = value;
				}
		}
		override public double FilterAlpha {
				get {
				return obj.FilterAlpha;
				}
				set {
					obj.FilterAlpha = value;
				}
		}
		override public bool IncludeDroop {
				get {
				return obj.IncludeDroop;
				}
				set {
					obj.IncludeDroop = value;
				}
		}
		override public bool IncludeHeaderSyms {
				get {
				return obj.IncludeHeaderSyms;
				}
				set {
					obj.IncludeHeaderSyms = value;
				}
		}
		override public bool IncludeSyncPilotSyms {
				get {
				return obj.IncludeSyncPilotSyms;
				}
				set {
					obj.IncludeSyncPilotSyms = value;
				}
		}
		override public bool MirrorFreq {
				get {
				return obj.MirrorFreq;
				}
				set {
					obj.MirrorFreq = value;
				}
		}
		/// <summary>
		/// Unlike the TD-SCDMA wrapper, modulation here is a single scalar setting with no spread
		/// factor or channel index.
		/// </summary>
		override public ModFormatType ModulationType {
				get {
				return (ModFormatType) obj.ModulationType;
				}
				set {
					obj.ModulationType = (TallalorVsaVector.dmdTEDSModFormatType) value;
				}
		}
		override public bool Normalize {
				get {
				return obj.Normalize;
				}
				set {
					obj.Normalize = value;
				}
		}
		override public bool PilotTrack {
				get {
				return obj.PilotTrack;
				}
				set {
					obj.PilotTrack = value;
				}
		}
		override public double PvtOffPost {
				get {
				return obj.PvtOffPost;
				}
				set {
					obj.PvtOffPost = value;
				}
		}
		override public double PvtOffPre {
				get {
				return obj.PvtOffPre;
				}
				set {
					obj.PvtOffPre = value;
				}
		}
		override public double SearchLen {
				get {
				return obj.SearchLen;
				}
				set {
					obj.SearchLen = value;
				}
		}
		/// <summary>
		/// The preset in std is cast by number to the library's preset enum, so a PresetType value
		/// with no matching library member is passed on as a bare number.
		/// </summary>
		override public void SetDefault(PresetType std) {obj.SetDefault((TallalorVsaVector.dmdTEDSPresetType) std);}
		override public SlotFormatType SlotFormat {
				get {
				return (SlotFormatType) obj.SlotFormat;
				}
				set {
					obj.SlotFormat = (TallalorVsaVector.dmdTEDSSlotFormatType) value;
				}
		}
		override public double TimeScaleFactor {
				get {
				return obj.TimeScaleFactor;
				}
				set {
					obj.TimeScaleFactor = value;
				}
		}
	}
}
