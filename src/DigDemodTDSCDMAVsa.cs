namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// Wraps the analyzer's TD-SCDMA demodulation settings; every member reads or writes the
	/// automation object directly, so no value is held here.
	/// </summary>
	internal class DigDemodTDSCDMAVsa : DigDemodTDSCDMA
	{
		/// <summary>
		/// Re-resolved on each access through the application object, so the wrapper always
		/// addresses the current measurement's TD-SCDMA object rather than a copy taken at
		/// construction.
		/// </summary>
		private TallalorVsaVector.DigDemodTDSCDMA  obj {get {return ((ApplicationVsa) _oApp).obj.Measurement.DigDemodTDSCDMA;}}

		internal DigDemodTDSCDMAVsa(Application oApp) : base(oApp) {}

		override public double ActiveChannelThreshold {
				get {
				double			retVal = obj.ActiveChannelThreshold;
				return retVal;
			}
				set {
					obj.ActiveChannelThreshold = value;
				}
		}
		override public bool ActiveChannelThresholdAuto {
				get {
				bool			retVal = obj.ActiveChannelThresholdAuto;
				return retVal;
				}
				set {
					obj.ActiveChannelThresholdAuto = value;
				}
		}
		override public double ActiveSlotThreshold {
				get {
				double			retVal = obj.ActiveSlotThreshold;
				return retVal;
			}
				set {
					obj.ActiveSlotThreshold = value;
				}
		}
		/// <summary>
		/// The automation call returns an untyped array; the cast throws InvalidCastException if
		/// the element type is not int.
		/// </summary>
		override public int[] AnalysisSubframes {
				get {
				int[]			retVal = (int[]) obj.AnalysisSubframes;
				return retVal;
			}
				set {
					obj.AnalysisSubframes = value;
				}
		}
		/// <summary>
		/// Enum values are cast across by number, so this enum and the automation enum must keep
		/// the same numeric values or settings map to the wrong option.
		/// </summary>
		override public AnalysisTimeSlotsType AnalysisTimeslots {
				get {
				TallalorVsaVector.dmdTDSCDMAAnalysisTimeSlots retVal = obj.AnalysisTimeslots;
				return (AnalysisTimeSlotsType) retVal;
				}
				set {
					obj.AnalysisTimeslots = (TallalorVsaVector.dmdTDSCDMAAnalysisTimeSlots) value;
				}
		}
		override public int BasicMidambleCode {
				get {
				int			retVal = obj.BasicMidambleCode;
				return retVal;
				}
				set {
					obj.BasicMidambleCode = value;
				}
		}
		override public bool BasicMidambleCodeGroup {
				get {
				bool			retVal = obj.BasicMidambleCodeGroup;
				return retVal;
				}
				set {
					obj.BasicMidambleCodeGroup = value;
				}
		}
		override public int CDLSpreadCodeLength {
				get {
				int			retVal = obj.CDLSpreadCodeLength;
				return retVal;
				}
				set {
					obj.CDLSpreadCodeLength = value;
				}
		}
		override public double ChipRate {
				get {
				double			retVal = obj.ChipRate;
				return retVal;
				}
				set {
					obj.ChipRate = value;
				}
		}
		override public int CodeChannel {
				get {
				int			retVal = obj.CodeChannel;
				return retVal;
				}
				set {
					obj.CodeChannel = value;
				}
		}
		override public int DownlinkPilotCode {
				get {
				int			retVal = obj.DownlinkPilotCode;
				return retVal;
				}
				set {
					obj.DownlinkPilotCode = value;
				}
		}
		override public bool EnableHSDPA {
				get {
				bool			retVal = obj.EnableHSDPA;
				return retVal;
				}
				set {
					obj.EnableHSDPA = value;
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
		override public ForceCodeGroupType ForceCodeGroup {
				get {
				TallalorVsaVector.dmdTDSCDMAForceCodeGroupType retVal = obj.ForceCodeGroup;
				return (ForceCodeGroupType) retVal;
				}
				set {
					obj.ForceCodeGroup = (TallalorVsaVector.dmdTDSCDMAForceCodeGroupType) value;
				}
		}
		override public bool IncludeIQOffset {
				get {
				bool			retVal = obj.IncludeIQOffset;
				return retVal;
			}
				set {
					obj.IncludeIQOffset = value;
				}
		}
		/// <summary>
		/// Per-timeslot value; the timeslot index is passed through unchecked and any range check
		/// happens in the analyzer.
		/// </summary>
		override public int K(int timeSlot) {
				int			retVal = obj.get_K(timeSlot);
				return retVal;
		}
		/// <summary>
		/// Reads the old value before writing, so the caller gets the prior setting back; if the
		/// read fails, nothing is written.
		/// </summary>
		override public int K(int timeSlot, int newVal) {
				// Swap values to return old value and set the new one
				int oldVal = K(timeSlot);
				obj.set_K(timeSlot, newVal);
				return oldVal;
		}
		override public bool MidAmbleAutoDetect {
				get {
				bool			retVal = obj.MidAmbleAutoDetect;
				return retVal;
				}
				set {
					obj.MidAmbleAutoDetect = value;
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
		override public ModulationDetectType ModulationDetect {
				get {
				TallalorVsaVector.dmdTDSCDMAModulationDetectType retVal = obj.ModulationDetect;
				return (ModulationDetectType) retVal;
				}
				set {
					obj.ModulationDetect = (TallalorVsaVector.dmdTDSCDMAModulationDetectType) value;
				}
		}
		/// <summary>
		/// Both the spread factor and the returned modulation rely on matching numeric values
		/// between the local and automation enums.
		/// </summary>
		override public ChanModulationType ModulationType(SpreadFactorType sf, int chan) {
				TallalorVsaVector.dmdTDSCDMAChanModulationType retVal = obj.get_ModulationType((TallalorVsaVector.dmdTDSCDMASpreadFactorType) sf, chan);
				return (ChanModulationType) retVal;
		}
		/// <summary>
		/// The old value is read first so it can be returned; the write happens only after that
		/// read succeeds.
		/// </summary>
		override public ChanModulationType ModulationType(SpreadFactorType sf, int chan, ChanModulationType newval) {
				// Swap values to return old value and set the new one
				ChanModulationType oldVal = ModulationType(sf, chan);
				obj.set_ModulationType((TallalorVsaVector.dmdTDSCDMASpreadFactorType) sf, chan, (TallalorVsaVector.dmdTDSCDMAChanModulationType) newval);
				return oldVal;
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
		override public NormType NormalizeType {
				get {
				TallalorVsaVector.dmdTDSCDMANormType retVal = obj.NormalizeType;
				return (NormType) retVal;
				}
				set {
					obj.NormalizeType = (TallalorVsaVector.dmdTDSCDMANormType) value;
				}
		}
		override public int ResultLen {
				get {
				int			retVal = obj.ResultLen;
				return retVal;
				}
				set {
					obj.ResultLen = value;
				}
		}
		override public int ScrambleCode {
				get {
				int			retVal = obj.ScrambleCode;
				return retVal;
				}
				set {
					obj.ScrambleCode = value;
				}
		}
		override public bool ScrambleCodeGroup {
				get {
				bool			retVal = obj.ScrambleCodeGroup;
				return retVal;
				}
				set {
					obj.ScrambleCodeGroup = value;
				}
		}
		/// <summary>
		/// Resets every TD-SCDMA setting on the analyzer, not only the ones exposed here.
		/// </summary>
		override public void SetDefault() {obj.SetDefault();}
		override public bool ShowRawQPSKSymols {
				get {
				bool			retVal = obj.ShowRawQPSKSymols;
				return retVal;
			}
				set {
					obj.ShowRawQPSKSymols = value;
				}
		}
		override public SlotFreqRefType SlotFrequencyReference {
				get {
				TallalorVsaVector.dmdTDSCDMASlotFreqRefType retVal = obj.SlotFrequencyReference;
				return (SlotFreqRefType) retVal;
				}
				set {
					obj.SlotFrequencyReference = (TallalorVsaVector.dmdTDSCDMASlotFreqRefType) value;
				}
		}
		override public int SpreadCodeLength {
				get {
				int			retVal = obj.SpreadCodeLength;
				return retVal;
				}
				set {
					obj.SpreadCodeLength = value;
				}
		}
		override public StartBoundaryType StartBoundary {
				get {
				TallalorVsaVector.dmdTDSCDMAStartBoundaryType retVal = obj.StartBoundary;
				return (StartBoundaryType) retVal;
				}
				set {
					obj.StartBoundary = (TallalorVsaVector.dmdTDSCDMAStartBoundaryType) value;
				}
		}
		override public SubframeSyncType SubframeSync {
				get {
				TallalorVsaVector.dmdTDSCDMASubframeSyncType retVal = obj.SubframeSync;
				return (SubframeSyncType) retVal;
				}
				set {
					obj.SubframeSync = (TallalorVsaVector.dmdTDSCDMASubframeSyncType) value;
				}
		}
		override public TimeReferenceType TimeReference {
				get {
				TallalorVsaVector.dmdTDSCDMATimeReferenceType retVal = obj.TimeReference;
				return (TimeReferenceType) retVal;
				}
				set {
					obj.TimeReference = (TallalorVsaVector.dmdTDSCDMATimeReferenceType) value;
				}
		}
		override public int UplinkPilotCode {
				get {
				int			retVal = obj.UplinkPilotCode;
				return retVal;
				}
				set {
					obj.UplinkPilotCode = value;
				}
		}
		override public bool UplinkPilotCodeGroup {
				get {
				bool			retVal = obj.UplinkPilotCodeGroup;
				return retVal;
				}
				set {
					obj.UplinkPilotCodeGroup = value;
				}
		}
		override public int UplinkSwitchPoint {
				get {
				int			retVal = obj.UplinkSwitchPoint;
				return retVal;
				}
				set {
					obj.UplinkSwitchPoint = value;
				}
		}
	}
}
