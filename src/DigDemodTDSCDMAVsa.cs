/*
 * Exposes the TD-SCDMA digital demodulation settings of the wrapper's abstract DigDemodTDSCDMA
 * type by forwarding every get and set to the matching member of the TallalorVsaVector measurement
 * object, with no state or validation of its own. Scalar properties pass values through unchanged.
 * Enum properties convert between the wrapper's enum types and the library's enum types by plain
 * casts. Per-timeslot and per-channel settings go through paired get_ and set_ calls. The
 * extra-argument overloads of K and ModulationType read the current value before writing, so the
 * caller receives the previous setting.
 */
namespace Agilent.Vsa.Instrument
{
	internal class DigDemodTDSCDMAVsa : DigDemodTDSCDMA
	{
		/// <summary>
		/// Resolved again on every access from _oApp, which must be an ApplicationVsa or the cast
		/// throws InvalidCastException. Because no reference is held here, each member talks to
		/// whatever DigDemodTDSCDMA object the application's measurement exposes at call time.
		/// </summary>
		private TallalorVsaVector.DigDemodTDSCDMA  obj {get {return ((ApplicationVsa) _oApp).obj.Measurement.DigDemodTDSCDMA;}}

		internal DigDemodTDSCDMAVsa(Application oApp) : base(oApp) {}

		override public double ActiveChannelThreshold {
				get {
				return obj.ActiveChannelThreshold;
			}
				set {
					obj.ActiveChannelThreshold = value;
				}
		}
		override public bool ActiveChannelThresholdAuto {
				get {
				return obj.ActiveChannelThresholdAuto;
				}
				set {
					obj.ActiveChannelThresholdAuto = value;
				}
		}
		override public double ActiveSlotThreshold {
				get {
				return obj.ActiveSlotThreshold;
			}
				set {
					obj.ActiveSlotThreshold = value;
				}
		}
		override public int[] AnalysisSubframes {
				get {
				// The library's value is cast to int[], which throws InvalidCastException unless
				// it really is an int array. The setter hands the caller's array over as given,
				// without copying it here.
				return (int[]) obj.AnalysisSubframes;
			}
				set {
					obj.AnalysisSubframes = value;
				}
		}
		override public AnalysisTimeSlotsType AnalysisTimeslots {
				get {
				// Enum-to-enum casts convert by underlying number, not by name, so the two enum
				// types must keep matching values. An out-of-range number passes through
				// unchecked.
				return (AnalysisTimeSlotsType) obj.AnalysisTimeslots;
				}
				set {
					obj.AnalysisTimeslots = (TallalorVsaVector.dmdTDSCDMAAnalysisTimeSlots) value;
				}
		}
		override public int BasicMidambleCode {
				get {
				return obj.BasicMidambleCode;
				}
				set {
					obj.BasicMidambleCode = value;
				}
		}
		override public bool BasicMidambleCodeGroup {
				get {
				return obj.BasicMidambleCodeGroup;
				}
				set {
					obj.BasicMidambleCodeGroup = value;
				}
		}
		override public int CDLSpreadCodeLength {
				get {
				return obj.CDLSpreadCodeLength;
				}
				set {
					obj.CDLSpreadCodeLength = value;
				}
		}
		override public double ChipRate {
				get {
				return obj.ChipRate;
				}
				set {
					obj.ChipRate = value;
				}
		}
		override public int CodeChannel {
				get {
				return obj.CodeChannel;
				}
				set {
					obj.CodeChannel = value;
				}
		}
		override public int DownlinkPilotCode {
				get {
				return obj.DownlinkPilotCode;
				}
				set {
					obj.DownlinkPilotCode = value;
				}
		}
		override public bool EnableHSDPA {
				get {
				return obj.EnableHSDPA;
				}
				set {
					obj.EnableHSDPA = value;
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
		override public ForceCodeGroupType ForceCodeGroup {
				get {
				return (ForceCodeGroupType) obj.ForceCodeGroup;
				}
				set {
					obj.ForceCodeGroup = (TallalorVsaVector.dmdTDSCDMAForceCodeGroupType) value;
				}
		}
		override public bool IncludeIQOffset {
				get {
				return obj.IncludeIQOffset;
			}
				set {
					obj.IncludeIQOffset = value;
				}
		}
		override public int K(int timeSlot) {
				return obj.get_K(timeSlot);
		}
		/// <summary>
		/// Reads before writing, so the returned value is the setting as it stood before this call.
		/// For example, if K(2) is 8, then K(2, 16) returns 8 and sends 16 for timeslot 2. The two
		/// calls are not atomic, and if set_K throws, the exception escapes with no return value.
		/// </summary>
		override public int K(int timeSlot, int newVal) {
				// Swap values to return old value and set the new one
				int oldVal = K(timeSlot);
				obj.set_K(timeSlot, newVal);
				return oldVal;
		}
		override public bool MidAmbleAutoDetect {
				get {
				return obj.MidAmbleAutoDetect;
				}
				set {
					obj.MidAmbleAutoDetect = value;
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
		override public ModulationDetectType ModulationDetect {
				get {
				return (ModulationDetectType) obj.ModulationDetect;
				}
				set {
					obj.ModulationDetect = (TallalorVsaVector.dmdTDSCDMAModulationDetectType) value;
				}
		}
		override public ChanModulationType ModulationType(SpreadFactorType sf, int chan) {
				// The spread factor and the channel together select the entry, and both enum
				// directions use the same numeric casts as the scalar enum properties.
				return (ChanModulationType) obj.get_ModulationType((TallalorVsaVector.dmdTDSCDMASpreadFactorType) sf, chan);
		}
		override public ChanModulationType ModulationType(SpreadFactorType sf, int chan, ChanModulationType newval) {
				// Swap values to return old value and set the new one
				ChanModulationType oldVal = ModulationType(sf, chan);
				obj.set_ModulationType((TallalorVsaVector.dmdTDSCDMASpreadFactorType) sf, chan, (TallalorVsaVector.dmdTDSCDMAChanModulationType) newval);
				return oldVal;
		}
		override public bool Normalize {
				get {
				return obj.Normalize;
				}
				set {
					obj.Normalize = value;
				}
		}
		override public NormType NormalizeType {
				get {
				return (NormType) obj.NormalizeType;
				}
				set {
					obj.NormalizeType = (TallalorVsaVector.dmdTDSCDMANormType) value;
				}
		}
		override public int ResultLen {
				get {
				return obj.ResultLen;
				}
				set {
					obj.ResultLen = value;
				}
		}
		override public int ScrambleCode {
				get {
				return obj.ScrambleCode;
				}
				set {
					obj.ScrambleCode = value;
				}
		}
		override public bool ScrambleCodeGroup {
				get {
				return obj.ScrambleCodeGroup;
				}
				set {
					obj.ScrambleCodeGroup = value;
				}
		}
		/// <summary>
		/// Forwards the reset to the library object. Values a caller read earlier through this
		/// wrapper are not refreshed, since the wrapper keeps none.
		/// </summary>
		override public void SetDefault() {obj.SetDefault();}
		override public bool ShowRawQPSKSymols {
				get {
				return obj.ShowRawQPSKSymols;
			}
				set {
					obj.ShowRawQPSKSymols = value;
				}
		}
		override public SlotFreqRefType SlotFrequencyReference {
				get {
				return (SlotFreqRefType) obj.SlotFrequencyReference;
				}
				set {
					obj.SlotFrequencyReference = (TallalorVsaVector.dmdTDSCDMASlotFreqRefType) value;
				}
		}
		override public int SpreadCodeLength {
				get {
				return obj.SpreadCodeLength;
				}
				set {
					obj.SpreadCodeLength = value;
				}
		}
		override public StartBoundaryType StartBoundary {
				get {
				return (StartBoundaryType) obj.StartBoundary;
				}
				set {
					obj.StartBoundary = (TallalorVsaVector.dmdTDSCDMAStartBoundaryType) value;
				}
		}
		override public SubframeSyncType SubframeSync {
				get {
				return (SubframeSyncType) obj.SubframeSync;
				}
				set {
					obj.SubframeSync = (TallalorVsaVector.dmdTDSCDMASubframeSyncType) value;
				}
		}
		override public TimeReferenceType TimeReference {
				get {
				return (TimeReferenceType) obj.TimeReference;
				}
				set {
					obj.TimeReference = (TallalorVsaVector.dmdTDSCDMATimeReferenceType) value;
				}
		}
		override public int UplinkPilotCode {
				get {
				return obj.UplinkPilotCode;
				}
				set {
					obj.UplinkPilotCode = value;
				}
		}
		override public bool UplinkPilotCodeGroup {
				get {
				return obj.UplinkPilotCodeGroup;
				}
				set {
					obj.UplinkPilotCodeGroup = value;
				}
		}
		override public int UplinkSwitchPoint {
				get {
				return obj.UplinkSwitchPoint;
				}
				set {
					obj.UplinkSwitchPoint = value;
				}
		}
	}
}
