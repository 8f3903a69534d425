namespace Agilent.Vsa.Instrument
{
	using System;

	#pragma warning disable 0618

	/// <summary>
	/// DigDemod802_16OFDMAVsa
	///	</summary>
	internal class DigDemod802_16OFDMAVsa : DigDemod802_16OFDMA
	{
		#region InternalInterface

		/// <summary>
		/// The COM object is fetched through the application on every access and never stored, so
		/// each call reaches whatever demodulator the measurement currently holds, and a
		/// measurement change cannot leave this wrapper bound to a stale instance.
		/// </summary>
		private AgtVsaVector.DigDemod802_16OFDMA obj
		{
			// The cast is unchecked: _oApp must be an ApplicationVsa, or an InvalidCastException
			// is thrown at the first property access rather than at construction.
			get { return ((ApplicationVsa)_oApp).obj.Measurement.DigDemod802_16OFDMA; }
		}
		
		/// <summary>
		/// Construction does no COM work, so an instance can be created before the analyzer has
		/// this measurement selected; failures show up only when a member is used.
		/// </summary>
		internal DigDemod802_16OFDMAVsa(Application oApp)
			:
			base(oApp)
		{
		}

		#endregion InternalInterface

		#region DigDemod802_16OFDMA Members

		/// <summary>
		/// Reports and lets the client set the decoded DL or UL map to be analyzed in the OFDMA Demod Parameters tab.
		/// </summary>
		public override MatrixStreamType AnalysisStreamIndex
		{
			// Enum values cross between the two enum types by plain numeric casts, so each wrapper
			// enum must keep the same numeric values as its AgtVsaVector counterpart; the cast
			// never checks, and an unmatched number passes through unchanged.
			get { return (MatrixStreamType)obj.AnalysisStreamIndex; }
			set { obj.AnalysisStreamIndex = (AgtVsaVector.MatrixStreamType)value; }
		}
				/// <summary>
		/// Indicates and sets the 16e Profile Antenna index. If UseAntenna is true, the 16e
		/// Profile Antenna overrides the receive antenna set in the VSA source control
		/// parameters.
		/// </summary>
		public override int Antenna
		{
			get { return obj.Antenna; }
			set { obj.Antenna = value; }
		}
				/// <summary>
		/// Enables or disables the OFDM burst signal mode
		/// </summary>
		public override bool BurstAnalysis
		{
			get { return obj.BurstAnalysis; }
			set { obj.BurstAnalysis = value; }
		}
				/// <summary>
		/// Reports and lets clients set the nominal radio bandwidth. This value changes based on the selected Standard.
		/// </summary>
		public override double BW
		{
			get { return obj.BW; }
			set { obj.BW = value; }
		}
				/// <summary>
		/// Reports and lets you set the OFDMA BW ratio. The VSA automatically
		/// determines this value from the VSA Control Source settings and from the
		/// preamble. The ratio should exactly equal the over the air 'sampling factor'. This
		/// ratio does not necessarily equal the IQ resampling ratio to get to the new sample
		/// rate.
		/// </summary>
		public override double BWRatio
		{
			get { return obj.BWRatio; }
			set { obj.BWRatio = value; }
		}
				/// <summary>
		/// Indicates sets the modulation format of all data tones in the current zone.  The modulation format of the zone control tone always is QPSK
		/// regardless of this setting.  Setting this to Auto enables receiving dynamically
		/// changing modulation formats (adaptive modulation).
		/// </summary>
		public override DataToneModFormatType DataToneModFormat
		{
			get { return (DataToneModFormatType)obj.DataToneModFormat; }
			set { obj.DataToneModFormat = (AgtVsaVector.DataToneModFormatType)value; }
		}
				/// <summary>
		/// Turns on and off automatic decoding of data tone modulation formats. Use adaptive modulation at your own
		/// risk. Measurement Parameters such as additional pilots, cover sequence, and
		/// decimated FCH processing might not be compatible with adaptive modulation.
		/// The auto modulation decoder uses the most likely format, so expected
		/// constellation may differ on some symbols
		/// </summary>
		public override bool DataToneModFormatAuto
		{
			get { return obj.DataToneModFormatAuto; }
			set { obj.DataToneModFormatAuto = value; }
		}
				/// <summary>
				/// Indexed COM properties appear as get_/set_ methods, so the burst profile is
				/// exposed as a getter overload and a setter overload; indx is passed as given,
				/// with no range check here.
				/// </summary>
				public override DcdMcsType DcdBurstProfileDIUC(int indx)
		{
									return (DcdMcsType)obj.get_DcdBurstProfileDIUC(indx);
		}
		/// <summary>
		/// Setter counterpart of the overload above; the same index rules and numeric enum mapping
		/// apply.
		/// </summary>
		public override void DcdBurstProfileDIUC(int indx, DcdMcsType newval)
		{
											obj.set_DcdBurstProfileDIUC(indx, (AgtVsaVector.DcdMcsType)newval);
		}
		/// <summary>
		/// Indicates and lets clients enable or disable mapping of decoded DL-MAP/UL-MAP to map file
		/// (*.vsaofdmapr) with file extension *.vsaofdmapr, located in C:\Program
		/// Files\Agilent\89600 VSA Software\Data folder.
		/// </summary>
		public override bool DecodeDlMap
		{
			get { return obj.DecodeDlMap; }
			set { obj.DecodeDlMap = value; }
		}
				/// <summary>
		/// Indicates and lets clients enable or disable mapping of decoded DL-MAP/UL-MAP to map file (*.vsaofdmapr)
		/// with file extension *.vsaofdmapr, located in C:\Program Files\Agilent\89600
		/// VSA Software\Data folder.
		/// </summary>
		public override bool DecodeToMapfile
		{
			get { return obj.DecodeToMapfile; }
			set { obj.DecodeToMapfile = value; }
		}
				/// <summary>
		/// Indicates and lets clients enable or disable mapping of decoded DL-MAP/UL-MAP to map file (*.vsaofdmapr)
		/// with file extension *.vsaofdmapr, located in C:\Program Files\Agilent\89600
		/// VSA Software\Data folder
		/// </summary>
		public override bool DecodeUlMap
		{
			get { return obj.DecodeUlMap; }
			set { obj.DecodeUlMap = value; }
		}
				/// <summary>
		/// Turns on and off the automatic derotation of MPSK burst tones. Typical 802.16-2004
		/// waveforms do not require derotation. Doesn’t affect OFDM symbol rotation.
		/// </summary>
		public override bool DerotateModPrbs
		{
			get { return obj.DerotateModPrbs; }
			set { obj.DerotateModPrbs = value; }
		}
				public override int DlMapZoneIndex
		{
			get { return obj.DlMapZoneIndex; }
			set { obj.DlMapZoneIndex = value; }
		}
				/// <summary>
		/// Indicates and lets the client define the TDD downlink ratio, i.e. the ratio of time in the downlink burst
		/// to the entire time of the combined downlink and subsequent uplink burst
		/// </summary>
		public override double DownlinkRatio
		{
			get { return obj.DownlinkRatio; }
			set { obj.DownlinkRatio = value; }
		}
				/// <summary>
				/// The zone wrapper is taken from CachedObject keyed by type and Constants.MANUAL,
				/// so repeated reads can hand back the same instance; UplinkZone uses a different
				/// type, so the two zones do not share a cache entry.
				/// </summary>
				public override OfdmaDownlinkZone DownlinkZone
		{
						// The result of CachedObject is cast to the concrete Vsa type, so the
						// cache must hold an OfdmaDownlinkZoneVsa for this key or the cast fails.
						get { return (OfdmaDownlinkZoneVsa)CachedObject(typeof(OfdmaDownlinkZoneVsa), Constants.MANUAL); }
		}
						/// <summary>
		/// Indicates and enables a mode that restricts the OFDMA BW ratio to one of two ratios. One is the current
		/// ratio, as given by the VSA Control BW ratio setting or by the preamble. The other
		/// is the next higher allowable ratio from the standard's ratio, which typically leaves
		/// some empty space in the input record beyond the standard's BW (e.g., 10 MHz
		/// BW inside of 10.8 MHz wide input record). The alternative to this is to pick the
		/// smallest record size that fits the entire standard-based 10 MHz and use the
		/// sample rate that corresponds exactly. If an FFT size is exactly correct for 10
		/// MHz (e.g. a 1024 for 16e), and this option is off, then there is no free space in
		/// the input record, vs. the BW/0.875, which will have free space with the high
		/// pass filter setting.
		/// </summary>
		public override bool EnforceStandardBW
		{
			get { return obj.EnforceStandardBW; }
			set { obj.EnforceStandardBW = value; }
		}
				/// <summary>
		/// Enables or disables training symbol processing of this channel. This measurement uses the preamble to
		/// perform equalization processing. It is also used to some extent in OFDMA (set
		/// Training to "Symbol") to add a phase correction. For 5 GHz OFDM WLAN the
		/// processing follows 17.3.9. Channel Estimation. For 3.5 GHz ATU(s) the
		/// processing follows 8.6.2.1. Downlink
		/// </summary>
		public override EqTrainingType EqualizerTraining
		{
			get { return (EqTrainingType)obj.EqualizerTraining; }
			set { obj.EqualizerTraining = (AgtVsaVector.EqTrainingType)value; }
		}
				/// <summary>
		/// Controls the frequency range over which the frequency locking operates. When ON, the capture bandwidth
		/// needed for the measurement is increased by 200 kHz. When OFF, the capture
		/// bandwidth remains the same. Turn ON Extend Frequency Lock Range if your
		/// source has the capability to generate a large LO feed through, causing a large
		/// residual frequency error.
		/// </summary>
		public override bool ExtendFreqLockRange
		{
			get { return obj.ExtendFreqLockRange; }
			set { obj.ExtendFreqLockRange = value; }
		}
				/// <summary>
		/// Reports and lets clients set the FFT size. The FFT size defines how resources are allocated into the
		/// FFT space (i.e., where in the FFT a particular subcarrier appears after decoding).
		/// </summary>
		public override FftSizeType FftSize
		{
			get { return (FftSizeType)obj.FftSize; }
			set { obj.FftSize = (AgtVsaVector.FftSizeType)value; }
		}
				/// <summary>
		/// Reports and lets clients set the frame length. This defines how many symbols are included in one frame
		/// period. This value changes depending on the Standard selected.
		/// </summary>
		public override double FrameLen
		{
			get { return obj.FrameLen; }
			set { obj.FrameLen = value; }
		}
				public override int FrameNumberIdx
		{
			get { return obj.FrameNumberIdx; }
			set { obj.FrameNumberIdx = value; }
		}
				/// <summary>
		/// Reports or sets the first symbol of the frame.  This may be moved to make a multiple-frame or partial-
		/// frame measurement.
		/// </summary>
		public override int FrameOffset
		{
			get { return obj.FrameOffset; }
			set { obj.FrameOffset = value; }
		}
				/// <summary>
		/// Indicates and lets clients set the guard interval.  This defines how much cyclic prefix
		/// each symbol has. It can be set to 1/8, 1/16, 1/4 or 1/32
		/// </summary>
		public override double GuardInterval
		{
			get { return obj.GuardInterval; }
			set { obj.GuardInterval = value; }
		}
				/// <summary>
		/// Reports and lets you set the ID_cell. If you know which preamble
		/// carrier set is being used, you can give that index to speed up the recognition.
		/// Otherwise, the measurement will use the preamble itself to decode the preamble
		/// carrier set.
		/// </summary>
		public override int IDCell
		{
			get { return obj.IDCell; }
			set { obj.IDCell = value; }
		}
				/// <summary>
		/// Indicates and lets clients decide if the Demod strips out and separates active user paths from inactive
		/// paths or if for each measurement, the demodulator searches for any paths.
		/// </summary>
		public override bool IncludeInactivePaths
		{
			get { return obj.IncludeInactivePaths; }
			set { obj.IncludeInactivePaths = value; }
		}
				/// <summary>
		/// Enables or disables including inactive subchannels into the resource list to decode.
		/// </summary>
		public override bool IncludeInactiveSubch
		{
			get { return obj.IncludeInactiveSubch; }
			set { obj.IncludeInactiveSubch = value; }
		}
				/// <summary>
		/// Indicates and lets clients include zone offset in the decoding allocations. This defines the start of a
		/// new zone, after the UL/DL zone switch.
		/// </summary>
		public override bool IncludeZoneOffset
		{
			get { return obj.IncludeZoneOffset; }
			set { obj.IncludeZoneOffset = value; }
		}
				/// <summary>
		/// It indicates or selects which channel has an OFDMA demodulator.  Any I/Q parameter can be applied to the
		/// OFDMA channel.
		/// </summary>
		public override InputChanType InputChannel
		{
			get { return (InputChanType)obj.InputChannel; }
			set { obj.InputChannel = (AgtVsaVector.InputChanType)value; }
		}
				/// <summary>
				/// Cached under Constants.CURRENT rather than MANUAL, so this wrapper is kept apart
				/// from the zone wrappers even though the lookup works the same way.
				/// </summary>
				public override OfdmaMapFile MapFile
		{
						get { return (OfdmaMapFileVsa)CachedObject(typeof(OfdmaMapFileVsa), Constants.CURRENT); }
		}
						/// <summary>
		/// Path name of map file (*.vsaofdmapr) with file extension *.vsaofdmapr, located in C:\Program
		/// Files\Agilent\89600 VSA Software\Data folder.
		/// </summary>
		public override string MapFileName
		{
			get { return obj.MapFileName; }
			set { obj.MapFileName = value; }
		}
				public override OfdmaMapFiles MapFiles
		{
						// Looked up by type alone, with no key, so one collection wrapper serves
						// every read.
						get { return (OfdmaMapFilesVsa)CachedObject(typeof(OfdmaMapFilesVsa)); }
		}
						/// <summary>
		/// Reports and lets you set the length of each measurement.
		/// </summary>
		public override int MeasInterval
		{
			get { return obj.MeasInterval; }
			set { obj.MeasInterval = value; }
		}
				/// <summary>
		/// Defines the start of measurements relative to the trigger, plus symbols to skip. By
		/// advancing MeasOffset by multiples of a symbol length, successive symbols can
		/// be measured.
		/// </summary>
		public override int MeasOffset
		{
			get { return obj.MeasOffset; }
			set { obj.MeasOffset = value; }
		}
				/// <summary>
		/// Enables or disables frequency mirroring of the input I/Q signal.
		/// </summary>
		public override bool MirrorFreq
		{
			get { return obj.MirrorFreq; }
			set { obj.MirrorFreq = value; }
		}
				/// <summary>
		/// Enables or disables multichannel filtering. In the multichannel mode, the input is filtered to remove
		/// adjacent channel interference.
		/// </summary>
		public override bool MultichannelFilter
		{
			get { return obj.MultichannelFilter; }
			set { obj.MultichannelFilter = value; }
		}
				/// <summary>
		/// Enables or disables normalized demodulated result
		/// </summary>
		public override bool Normalize
		{
			get { return obj.Normalize; }
			set { obj.Normalize = value; }
		}
				/// <summary>
		/// Indicates and lets clients set the 802.16 Standards Draft version. Changing the Standard selection causes the
		/// measurement to restart.
		/// </summary>
		public override DefinitionType OfdmaDefinition
		{
			get { return (DefinitionType)obj.OfdmaDefinition; }
			// The wrapper calls this DefinitionType while the COM side uses OfdmaDefinitionType,
			// so the two enums must keep the same numeric values even though their names differ.
			set { obj.OfdmaDefinition = (AgtVsaVector.OfdmaDefinitionType)value; }
		}
				/// <summary>
		/// Enables or disables pilot amplitude error tracking.
		/// </summary>
		public override bool PilotTrackAmpl
		{
			get { return obj.PilotTrackAmpl; }
			set { obj.PilotTrackAmpl = value; }
		}
				/// <summary>
		/// Enables or disables pilot phase error tracking
		/// </summary>
		public override bool PilotTrackPhase
		{
			get { return obj.PilotTrackPhase; }
			set { obj.PilotTrackPhase = value; }
		}
				/// <summary>
		/// Enables or disables pilot timing error tracking.
		/// </summary>
		public override bool PilotTrackTiming
		{
			get { return obj.PilotTrackTiming; }
			set { obj.PilotTrackTiming = value; }
		}
				public override int PreambleIdx
		{
			get { return obj.PreambleIdx; }
			set { obj.PreambleIdx = value; }
		}
				/// <summary>
		/// Enables or disables replacing of the pilot measured preamble complex values with the ideal preamble
		/// complex values. The ideal preamble series is determined by the Segment setting.
		/// </summary>
		public override bool PreambleOverride
		{
			get { return obj.PreambleOverride; }
			set { obj.PreambleOverride = value; }
		}
				/// <summary>
		/// Indicates and lets clients allow enlarging the region used for pre-demodulation.
		/// </summary>
		public override bool PreDemodIncludesExtra
		{
			get { return obj.PreDemodIncludesExtra; }
			set { obj.PreDemodIncludesExtra = value; }
		}
				/// <summary>
		/// Indicates and lets clients change the region of tones that are pre-demodulated.
		/// </summary>
		public override PreDemodRegionType PreDemodRegion
		{
			get { return (PreDemodRegionType)obj.PreDemodRegion; }
			set { obj.PreDemodRegion = (AgtVsaVector.PreDemodRegionType)value; }
		}
				/// <summary>
		/// Enables or disables the pulse search used when the frame cannot be synchronized by regular preamble-based detection.
		/// </summary>
		public override bool PulseSearch
		{
			get { return obj.PulseSearch; }
			set { obj.PulseSearch = value; }
		}
				public override int Segment
		{
			get { return obj.Segment; }
			set { obj.Segment = value; }
		}
				public override int ResultLen
		{
			get { return obj.ResultLen; }
			set { obj.ResultLen = value; }
		}
				/// <summary>
				/// The profile is cast straight to the COM enum and the analyzer applies the reset;
				/// any values read earlier through this wrapper may no longer hold afterwards.
				/// </summary>
				public override void SetDefault(ProfileType profile)
		{
									obj.SetDefault((AgtVsaVector.ProfileType)profile);
		}
						/// <summary>
		/// Indicates and lets client select the 802.16 Standards Draft version. Changing the Standard selection causes the
		/// measurement to restart.
		/// </summary>
		public override StandardsType Standard
		{
			get { return (StandardsType)obj.Standard; }
			// The summary says changing the standard restarts the measurement, so values read
			// before this set may not hold once it has been applied.
			set { obj.Standard = (AgtVsaVector.StandardsType)value; }
		}
				public override int SubCarrierInterval
		{
			get { return obj.SubCarrierInterval; }
			set { obj.SubCarrierInterval = value; }
		}
				/// <summary>
		/// Indicates and lets clients set the first marked tone of the subcarrier decimation setting of the signal to
		/// demodulate.
		/// </summary>
		public override int SubCarrierOffset
		{
			get { return obj.SubCarrierOffset; }
			set { obj.SubCarrierOffset = value; }
		}
				/// <summary>
		/// Selects the subcarrier decimation mode. This controls the type of decimation performed when decoding.
		/// SubCarrier Offset sets the first tone in the
		/// decimation, and SubCarrier Interval sets the spacing of the tones demodulated.
		/// </summary>
		public override SubCarrierSelectType SubCarrierSelect
		{
			get { return (SubCarrierSelectType)obj.SubCarrierSelect; }
			set { obj.SubCarrierSelect = (AgtVsaVector.SubCarrierSelectType)value; }
		}
				/// <summary>
		/// Reports and lets clients select which subchannel groups to decode.
		/// </summary>
		public override int SubchGroupBitmask
		{
			get { return obj.SubchGroupBitmask; }
			set { obj.SubchGroupBitmask = value; }
		}
				/// <summary>
		/// Reports and lets client set the desired PUSC mapping scheme
		/// </summary>
		public override SubframeType SubFrameType
		{
			get { return (SubframeType)obj.SubFrameType; }
			set { obj.SubFrameType = (AgtVsaVector.SubframeType)value; }
		}
				/// <summary>
		/// Time in seconds to shift the results window after decode.
		/// </summary>
		public override double SymbolTimeAdjust
		{
			get { return obj.SymbolTimeAdjust; }
			set { obj.SymbolTimeAdjust = value; }
		}
				/// <summary>
		/// Indicates and lets you set the search length in the frame for the preamble.
		/// </summary>
		public override double SyncSearchLen
		{
			get { return obj.SyncSearchLen; }
			set { obj.SyncSearchLen = value; }
		}
				/// <summary>
		/// Enables or disables automatic determination of the search length. When OFF, you specify the SyncSearchLen.
		/// </summary>
		public override bool SyncSearchLenAuto
		{
			get { return obj.SyncSearchLenAuto; }
			set { obj.SyncSearchLenAuto = value; }
		}
				/// <summary>
		/// Indicates and lets clients specify the search offset.
		/// </summary>
		public override double SyncSearchOffset
		{
			get { return obj.SyncSearchOffset; }
			set { obj.SyncSearchOffset = value; }
		}
				/// <summary>
				/// Uplink counterpart of the DIUC accessors: an indexed COM property split into a
				/// get overload and a set overload, with no index check here.
				/// </summary>
				public override UcdMcsType UcdBurstProfileUIUC(int indx)
		{
									return (UcdMcsType)obj.get_UcdBurstProfileUIUC(indx);
		}
		public override void UcdBurstProfileUIUC(int indx, UcdMcsType newval)
		{
											obj.set_UcdBurstProfileUIUC(indx, (AgtVsaVector.UcdMcsType)newval);
		}
				public override OfdmaUplinkZone UplinkZone
		{
						// Cached under the same MANUAL key as DownlinkZone but under its own type,
						// so the two zone wrappers stay separate.
						get { return (OfdmaUplinkZoneVsa)CachedObject(typeof(OfdmaUplinkZoneVsa), Constants.MANUAL); }
		}
						/// <summary>
		/// Indicates and lets the client direct the demod to use the 16e Profile Antenna index setting. When OFF,
		/// the measurement uses the antenna specified in the VSA source control
		/// parameters.
		/// </summary>
		public override bool UseAntenna
		{
			get { return obj.UseAntenna; }
			set { obj.UseAntenna = value; }
		}
				/// <summary>
		/// Reports and lets clients turn on optional power boosting or de-boosting for this burst
		/// </summary>
		public override bool UseBoostingLevels
		{
			get { return obj.UseBoostingLevels; }
			set { obj.UseBoostingLevels = value; }
		}
				/// <summary>
		/// Indicates and lets you set the Frame Length, DL Ratio, and BW Ratio to be the default values for the
		/// given standard or if this option is false they get to be set manually by the user
		/// </summary>
		public override bool UseDefaultAdvSettings
		{
			get { return obj.UseDefaultAdvSettings; }
			set { obj.UseDefaultAdvSettings = value; }
		}
				/// <summary>
		/// Enables or disables restricting analysis to the user defined region.
		/// </summary>
		public override bool UseMeasurementRegion
		{
			get { return obj.UseMeasurementRegion; }
			set { obj.UseMeasurementRegion = value; }
		}
				/// <summary>
		/// Indicates and lets clients direct the demod to use the 16e Profile's PUSC-Decimated DL subchannel setting.
		/// </summary>
		public override bool UseD2DlPuscSubch
		{
			get { return obj.UseD2DlPuscSubch; }
			set { obj.UseD2DlPuscSubch = value; }
		}
				/// <summary>
		/// When using the equalizer, smoothing the equalizer taps should increase performance.
		/// </summary>
		public override bool UseEqualizerSmoothing
		{
			get { return obj.UseEqualizerSmoothing; }
			set { obj.UseEqualizerSmoothing = value; }
		}
				/// <summary>
		/// Indicates and lets clients direct the demod to use the matrix decoder.
		/// </summary>
		public override bool UseMatrixDecoder
		{
			get { return obj.UseMatrixDecoder; }
			set { obj.UseMatrixDecoder = value; }
		}
		#endregion DigDemod802_16OFDMA Members

		
	}
}
