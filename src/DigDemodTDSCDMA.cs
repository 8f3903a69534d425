using System;
using System.Runtime.InteropServices;  // Marshaling
using Agilent.Vsa.Instrument;          // VsaInstrument
using System.Windows.Forms;            // VsaForms
using System.Drawing;                  // VsaDrawing

namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// Represents a Digital Demodulation Measurements for TD-SCDMA mode.
	/// </summary>
	public class DigDemodTDSCDMA : AnalyzerBase
	{
		#region Enums
		/// <summary>
		/// Predefined type of a uplink time slots.
		/// </summary>
		[FlagsAttribute()]
		public enum AnalysisTimeSlotsType
		{
			/// <summary>
			/// Channel Slot (Traffic) TS0
			/// </summary>
			TS0 = 0x01,
			/// <summary>
			/// Channel Slot (Traffic) TS1
			/// </summary>
			TS1 = 0x02,
			/// <summary>
			/// Channel Slot (Traffic) TS2
			/// </summary>
			TS2 = 0x04,
			/// <summary>
			/// Channel Slot (Traffic)TS3
			/// </summary>
			TS3 = 0x08,
			/// <summary>
			/// Channel Slot (Traffic)TS4
			/// </summary>
			TS4 = 0x10,
			/// <summary>
			/// Channel Slot (Traffic)TS5
			/// </summary>
			TS5 = 0x20,
			/// <summary>
			/// Channel Slot (Traffic)TS6
			/// </summary>
			TS6 = 0x40,
			/// <summary>
			/// DwPTS Slot
			/// </summary>
			DwPTS = 0x80,
			/// <summary>
			/// UpPTS Slot
			/// </summary>
			UpPTS = 0x100
		};
		/// <summary>
		/// Specifies the method for detecting the modulation type.
		/// </summary>
		public enum ModulationDetectType 
		{
			/// <summary>
			/// PCCPCH code energy is used to determine the modulation type of each data channel
			/// </summary>
			Auto = 0,
			/// <summary>
			/// User-specified SF and Code Channel 
			/// </summary>
			Manual = 1
		};
		/// <summary>
		/// Specifies the method for detecting and forcing the TD-SCDMA code group.
		/// </summary>
		public enum ForceCodeGroupType
		{
			/// <summary>
			/// The code group is the value indicated by the Downlink Pilot Code value
			/// </summary>
			DlPilot	= 0,
			/// <summary>
			/// All 32 code groups are checked against the measured slot, and the one with greatest similarity is chosen 
			/// </summary>
			AnyCode = 1
		};
		/// <summary>
		/// Frame or Subframe start boundary
		/// </summary>
		public enum StartBoundaryType {
			/// <summary>
			/// Subframe start boundary
			/// </summary>
			SubFrame = 0,
			/// <summary>
			/// Frame start boundary
			/// </summary>
			TwoFrame = 2
		};
		/// <summary>
		/// Represents a Demodulation for TD-SCDMA
		/// Slot Frequency Reference type.
		/// </summary>
		public enum SlotFreqRefType
		{
			/// <summary>
			/// Pilot
			/// </summary>
			Pilot = 0,
			/// <summary>
			/// Midamble
			/// </summary>
			Midamble = 1
		};
		/// <summary>
		/// Represents a Demodulation for TD-SCDMA
		/// time slot normalization type.
		/// </summary>
		public enum NormType
		{
			/// <summary>
			/// normalization based on code channal beacon and the guard period on
			/// either side of the uplink pilot to slot
			/// </summary>
			Beacon = 0,
			/// <summary>
			/// normalization of an uplink time slot based on the pilot, midamble, and data symbols
			/// </summary>
			IQ = 1
		};
		/// <summary>
		/// Specifies TD-SCDMA Channel modulation type.
		/// </summary>
		public enum ChanModulationType
		{
			/// <summary>
			/// Auto
			/// </summary>
			Auto = 0,
			/// <summary>
			/// QPSK
			/// </summary>
			QPSK = 1,
			/// <summary>
			/// QAM16
			/// </summary>
			QAM16 = 2,
			/// <summary>
			/// 8-PSK
			/// </summary>
			PSK8 = 3,
			/// <summary>
			/// QAM64
			/// </summary>
			QAM64 = 4,
		} ;
		/// <summary>
		/// Represents a TD-SCDMA spread factor.
		/// </summary>
		public enum SpreadFactorType
		{ 
			/// <summary>
			/// Manually set Length of SF 1
			/// </summary>
			Factor1 = 0,
			/// <summary>
			/// Manually set Length of SF 2
			/// </summary>
			Factor2 = 1,
			/// <summary>
			/// Manually set Length of SF 4
			/// </summary>
			Factor4 = 2,
			/// <summary>
			/// Manually set Length of SF 8
			/// </summary>
			Factor8 = 3,
			/// <summary>
			/// Manually set Length of SF 16
			/// </summary>
			Factor16 = 4
		};
		/// <summary>
		/// Represents a TD-SCDMA time reference.
		/// </summary>
		public enum TimeReferenceType
		{
			/// <summary>
			/// DWPTS
			/// </summary>
			DwPTS = 0,
			/// <summary>
			/// UpPTS
			/// </summary>
			UpPTS = 1,
			/// <summary>
			/// Trigger Point
			/// </summary>
			TrigPoint = 2
		};
		/// <summary>
		/// Represents the TD-SCDMA sync type used to line up subframes.
		/// </summary>
		public enum SubframeSyncType
		{
			/// <summary>
			/// Uses the first slot(s) of the subframe and detects the pilot code
			/// </summary>
			Pilot = 0,
			/// <summary>
			/// Uses the third slot of the subframe and detects the midamble code
			/// </summary>
			Midamble = 1
		};
		#endregion

		#region Functions
		/// <summary>
		/// Parameterless constructor for derived types; every member in this class throws
		/// NotImplementedException.
		/// </summary>
		internal DigDemodTDSCDMA() { }
		internal DigDemodTDSCDMA(Application oApp) : base(oApp) { }
		/// <summary>
		/// Adds or returns the K value for the specified timeslot.
		/// If newVal is passed in, the K value is assigned.
		/// Range when Code Channel 16: 0 to 9
		/// Range when Code Channel 8: 0 to 19
		/// Range when Code Channel 4: 0 to 39
		/// Range when Code Channel 1: 0 to 159
		/// Range when Code Channel 2: 0 to 79
		/// Range when code channel DwPTS: 128
		/// Range when code channel UpPTS: 64
		/// </summary>
		/// <param name="timeSlot">Time slot number.</param>
		/// <param name="newVal">
		/// The K value to assign for the selected Code Channel.
		/// </param>
		/// <returns></returns>
		public virtual int K(int timeSlot, int newVal)
		{
			// Setter overload of K; the fallback ignores newVal and returns the value of the
			// getter overload.
			throw new System.NotImplementedException();
		}
		/// <summary>
		/// DigDemodTDSCDMA.K
		/// Integer
		/// Returns the K value of the specified time slot.  
		/// For TD-SCDMA, this value specifies which individual code channel to analyze with regard to QPSK
		/// (8PSK or 16QAM DL) misalignment. 
		/// For 1.28+8 Mchip/s cluster hopping mode, this value specifies the starting code channel of a 
		/// code channel block to analyze for demodulation.
		/// The K value you select changes the code channel displayed in the Summary view and the 
		/// Spread Spec view as well as some other data displays.
		/// </summary>
		/// <param name="timeSlot">Specifyies the timeslot</param>
		public virtual int K(int timeSlot)
		{
			throw new System.NotImplementedException();
		}
		/// <summary>
		/// DigDemodTDSCDMA.ActiveChannelThreshold
		/// Double
		/// Gets or sets the threshold used for determining whether a data code channel in a given slot is active.
		/// Range is any value between -80dBm and -100dBm.
		/// </summary>
		public virtual double ActiveChannelThreshold
		{
			set
			{
				throw new System.NotImplementedException();
			}
			get
			{
				throw new System.NotImplementedException();
			}
		}
		/// <summary>
		///  DigDemodTDSCDMA.ActiveChannelThresholdAuto
		///  Boolean
		///  Enables/Disables the auto detect of threshold used for 
		///  determining whether a data code channel in a given slot is active, 
		///  if True, is Auto Activity Detect, if False, is Use Manual Activity Threshold.
		/// </summary>
		public virtual bool ActiveChannelThresholdAuto
		{
			set
			{
				throw new System.NotImplementedException();
			}
			get
			{
				throw new System.NotImplementedException();
			}
		}
		/// <summary>
		///  DigDemodTDSCDMA.ActiveSlotThreshold
		///  Double
		///  Specifies the threshold used for determining whether a slot is active.
		///  Range is any value between -70 dBm and -100 dBm and default is -100 dBm.
		/// </summary>
		public virtual double ActiveSlotThreshold
		{
			set
			{
				throw new System.NotImplementedException();
			}
			get
			{
				throw new System.NotImplementedException();
			}
		}
		/// <summary>
		///  DigDemodTDSCDMA.AnalysisSubframes
		///  Integer
		///  Array
		///  Gets or sets subframes to demodulate.
		/// </summary>
		public virtual int[] AnalysisSubframes
		{
			set
			{
				throw new System.NotImplementedException();
			}
			get
			{
				throw new System.NotImplementedException();
			}
		}
		/// <summary>
		/// DigDemodTDSCDMA.AnalysisTimeslots
		/// DigDemodTDSCDMA.AnalysisTimeSlotsType
		/// Gets or sets the time slots to analyze.
		/// </summary>
		public virtual AnalysisTimeSlotsType AnalysisTimeslots
		{
			set
			{
				throw new System.NotImplementedException();
			}
			get
			{
				throw new System.NotImplementedException();
			}
		}
		/// <summary>
		/// DigDemodTDSCDMA.BasicMidambleCode
		/// Integer
		/// Specifies the Basic midamble code number to use for analysis.
		/// This value is ignored if MidAmbleAutoDetect is enabled.
		/// Range is 0 to 5
		/// </summary>
		public virtual int BasicMidambleCode
		{
			set
			{
				throw new System.NotImplementedException();
			}
			get
			{
				throw new System.NotImplementedException();
			}
		}
		/// <summary>
		/// DigDemodTDSCDMA.BasicMidambleCodeGroup
		/// Boolean
		/// Specifies the Basic midamble code number to use for analysis.
		/// This value is ignored if MidAmbleAutoDetect is enabled.
		/// Set group code to true if you are assigning code group(0-31), else,
		/// if group code is false, you are assigning code number(0-191)
		/// </summary>
		public virtual bool BasicMidambleCodeGroup
		{
			set
			{
				throw new System.NotImplementedException();
			}
			get
			{
				throw new System.NotImplementedException();
			}
		}
		/// <summary>
		/// DigDemodTDSCDMA.CDLSpreadCodeLength
		/// Integer
		/// Specifies the length of a CDL spreading code. 
		/// This setting does not affect the order of spreading codes.
		/// </summary>
		public virtual int CDLSpreadCodeLength
		{
			set
			{
				throw new System.NotImplementedException();
			}
			get
			{
				throw new System.NotImplementedException();
			}
		}
		/// <summary>
		/// DigDemodTDSCDMA.ChipRate double
		/// Specifies the chipping rate in TD-SCDMA.
		/// Range is 850k to 1.975M Chip/sec and default is 1.28M Chip/sec.
		/// </summary>
		public virtual double ChipRate
		{
			set
			{
				throw new System.NotImplementedException();
			}
			get
			{
				throw new System.NotImplementedException();
			}
		}
		/// <summary>
		/// DigDemodTDSCDMA.CodeChannel
		/// Integer
		/// Specifies a number to select the specific channel.
		/// Input range is 0 to 31 if Spread Code Length is 16. 
		/// Input range is 0 to 19 if Spread Code Length is 8. 
		/// Input range is 0 to 9 if Spread Code Length is 4.
		/// Input range is 0 to 4 if Spread Code Length is 2.
		/// Input range is 0 to 3 if Spread Code Length is 1.
		/// Input range is 0 to 158 if Spread Code Length is CDL, and Spread Code Length is 16.
		/// Input range is 0 to 78 if Spread Code Length is CDL, and Spread Code Length is 8.
		/// Input range is 0 to 38 if Spread Code Length is CDL, and Spread Code Length is 4.
		/// </summary>
		public virtual int CodeChannel
		{
			set
			{
				throw new System.NotImplementedException();
			}
			get
			{
				throw new System.NotImplementedException();
			}
		}
		/// <summary>
		/// DigDemodTDSCDMA.DownlinkPilotCode
		/// Integer
		/// Specifies the Downlink pilot code to use for analysis. 
		/// This value is ignored if ForceCodeGroup is not DownlinkPilot.
		/// </summary>
		public virtual int DownlinkPilotCode
		{
			set
			{
				throw new System.NotImplementedException();
			}
			get
			{
				throw new System.NotImplementedException();
			}
		}
		/// <summary>
		/// DigDemodTDSCDMA.EnableHSDPA
		/// Boolean
		/// Specifies whether HSDPA is searched during analysis.
		/// The default is True.
		/// </summary>
		public virtual bool EnableHSDPA
		{
			set
			{
				throw new System.NotImplementedException();
			}
			get
			{
				throw new System.NotImplementedException();
			}
		}
		/// <summary>
		/// DigDemodTDSCDMA.FilterAlpha
		/// Double
		/// Sets the receiver channel filter Alpha value. 
		/// The range is	.05 to 1.0, and the default is 0.2.
		/// </summary>
		public virtual double FilterAlpha
		{
			set
			{
				throw new System.NotImplementedException();
			}
			get
			{
				throw new System.NotImplementedException();
			}
		}
		/// <summary>
		/// DigDemodTDSCDMA.ForceCodeGroup
		/// DigDemodTDSCDMA.ForceCodeGroupType.
		/// Specifies the method for detecting and forcing the TD-SCDMA code group.
		/// </summary>
		public virtual ForceCodeGroupType ForceCodeGroup
		{
			set
			{
				throw new System.NotImplementedException();
			}
			get
			{
				throw new System.NotImplementedException();
			}
		}
		/// <summary>
		/// DigDemodTDSCDMA.IncludeIQOffset
		/// Boolean
		/// Specifies whether to account for an IQ origin offset.
		/// </summary>
		public virtual bool IncludeIQOffset
		{
			set
			{
				throw new System.NotImplementedException();
			}
			get
			{
				throw new System.NotImplementedException();
			}
		}
		/// <summary>
		/// DigDemodTDSCDMA.MidAmbleAutoDetect
		/// Boolean
		/// Sets if Midamble Auto Detect is on. If on, each slot is searched for a valid midamble and BasicDownlinkCode parameter is ignored. 
		/// If off, use the user-specified BasicDownlinkCode parameter for demodulation.
		/// </summary>
		public virtual bool MidAmbleAutoDetect
		{
			set
			{
				throw new System.NotImplementedException();
			}
			get
			{
				throw new System.NotImplementedException();
			}
		}
		/// <summary>
		/// DigDemodTDSCDMA.MirrorFreq
		/// Boolean
		/// Specifies whether the IQ input is spectrally mirrored.
		/// </summary>
		public virtual bool MirrorFreq
		{
			set
			{
				throw new System.NotImplementedException();
			}
			get
			{
				throw new System.NotImplementedException();
			}
		}
		/// <summary>
		/// DigDemodTDSCDMA.ModulationDetect
		/// DigDemodTDSCDMA.ModulationDetectType
		/// Sets or returns a ModulationDetectType enum specifying the method for detecting the modulation type.
		/// </summary>
		public virtual ModulationDetectType ModulationDetect
		{
			set
			{
				throw new System.NotImplementedException();
			}
			get
			{
				throw new System.NotImplementedException();
			}
		}
		/// <summary>
		/// Assigns a new value for the specified modulation type.
		/// </summary>
		/// <param name="sf">
		///		Spread Factor type.
		///		Range is 1-16
		///		Range for SpreadCodeLength of 16 : 1, 2, 4, 8, 16 
		///		Range for SpreadCodeLength of 8  : 1, 2, 4, 8 
		///		Range for SpreadCodeLength of 4  : 1, 2, 4
		///		Range for SpreadCodeLength of 2  : 1, 2
		///		Range for SpreadCodeLength of 1  : 1
		///		Range for SpreadCodeLength of 'CDL' and SpreadCodeLength of 16 : 1, 2, 4, 8, 16
		///		Range for SpreadCodeLength of 'CDL' and SpreadCodeLength of 8  : 1, 2, 4, 8
		///		Range for SpreadCodeLength of 'CDL' and SpreadCodeLength of 4  : 1, 2, 4
		/// </param>
		/// <param name="chan">
		///		Channel type.
		///		Range for SpreadCodeLength of 16 : 0-31
		///		Range for SpreadCodeLength of 8  : 0-19  
		///		Range for SpreadCodeLength of 4  : 0-9  
		///		Range for SpreadCodeLength of 2  : 0-4  
		///		Range for SpreadCodeLength of 1  : 0-3 
		///		Range for SpreadCodeLength of 'CDL' and SpreadCodeLength of 16 : 0-158  
		///		Range for SpreadCodeLength of 'CDL' and SpreadCodeLength of 8  : 0-78 
		///		Range for SpreadCodeLength of 'CDL' and SpreadCodeLength of 4  : 0-38 
		/// </param>
		/// <param name="newval">
		///		ModulationType type.
		/// </param>
		/// <returns></returns>
		public virtual ChanModulationType ModulationType(SpreadFactorType sf, int chan, ChanModulationType newval)
		{
			throw new System.NotImplementedException();
		}
		/// <summary>
		/// DigDemodTDSCDMA.ModulationType
		/// DigDemodTDSCDMA.ChanModulationType
		/// A property array that represents the Channel Modulation Type table and indicates the modulation
		/// type of each data channel. 
		/// Use this when ModulationDetect is set to Manual and the physical layer is mixed-modulation, i.e., at least two 
		/// of the Channel Modulation Types are different.
		/// The ChanModulationType parameter indicates the channel modulation type for each code channel. 
		/// </summary>
		/// <param name="sf">
		///		Spread Factor type.
		///		Range is 1-16
		///		Range for SpreadCodeLength of 16 : 1, 2, 4, 8, 16 
		///		Range for SpreadCodeLength of 8  : 1, 2, 4, 8 
		///		Range for SpreadCodeLength of 4  : 1, 2, 4
		///		Range for SpreadCodeLength of 2  : 1, 2
		///		Range for SpreadCodeLength of 1  : 1
		///		Range for SpreadCodeLength of 'CDL' and SpreadCodeLength of 16 : 1, 2, 4, 8, 16 
		///		Range for SpreadCodeLength of 'CDL' and SpreadCodeLength of 8  : 1, 2, 4, 8 
		///		Range for SpreadCodeLength of 'CDL' and SpreadCodeLength of 4  : 1, 2, 4 
		/// </param>
		/// <param name="chan">
		///		Channel type.
		///		Range for SpreadCodeLength of 16 : 0-31
		///		Range for SpreadCodeLength of 8  : 0-19  
		///		Range for SpreadCodeLength of 4  : 0-9  
		///		Range for SpreadCodeLength of 2  : 0-4  
		///		Range for SpreadCodeLength of 1  : 0-3 
		///		Range for SpreadCodeLength of 'CDL' and SpreadCodeLength of 16 : 0-158  
		///		Range for SpreadCodeLength of 'CDL' and SpreadCodeLength of 8  : 0-78 
		///		Range for SpreadCodeLength of 'CDL' and SpreadCodeLength of 4  : 0-38 
		/// </param>
		/// <returns></returns>
		public virtual ChanModulationType ModulationType(SpreadFactorType sf, int chan)
		{
			throw new System.NotImplementedException();
		}
		/// <summary>
		/// DigDemodTDSCDMA.Normalize
		/// Boolean
		/// Specifies whether the IQ input is normalized.
		/// </summary>
		public virtual bool Normalize
		{
			set
			{
				throw new System.NotImplementedException();
			}
			get
			{
				throw new System.NotImplementedException();
			}
		}
		/// <summary>
		/// DigDemodTDSCDMA.NormalizeType
		/// DigDemodTDSCDMA.NormType
		/// Sets or queries the time slot normalization method.
		/// </summary>
		public virtual NormType NormalizeType
		{
			set
			{
				throw new System.NotImplementedException();
			}
			get
			{
				throw new System.NotImplementedException();
			}
		}
		/// <summary>
		/// DigDemodTDSCDMA.ResultLen
		/// Integer
		/// Specifies the number of subframes for analysis.
		/// The default of TDSCDMA is 20.
		/// </summary>
		public virtual int ResultLen
		{
			set
			{
				throw new System.NotImplementedException();
			}
			get
			{
				throw new System.NotImplementedException();
			}
		}
		/// <summary>
		/// DigDemodTDSCDMA.ScrambleCode
		/// Integer
		/// Specifies the scrambling code value for analysis.
		/// Range is 0 to 127.
		/// If Scramble Code Group is Enabled, Range is 0 to 15. 
		/// To select a code group (up to 16) in the Xmg.Scramble command, you must use groups of 8 sequential numbers, 
		/// starting with 0, 8, 16, 24, 32, and so forth (0-7, 8-15, 16–23, and so forth).
		/// </summary>
		public virtual int ScrambleCode
		{
			set
			{
				throw new System.NotImplementedException();
			}
			get
			{
				throw new System.NotImplementedException();
			}
		}
		/// <summary>
		/// DigDemodTDSCDMA.ScrambleCodeGroup
		/// Boolean
		/// Gets or sets scramble group code enable
		/// </summary>
		public virtual bool ScrambleCodeGroup
		{
			set
			{
				throw new System.NotImplementedException();
			}
			get
			{
				throw new System.NotImplementedException();
			}
		}
		/// <summary>
		/// DigDemodTDSCDMA.SetDefault
		/// </summary>
		public virtual void SetDefault()
		{
			throw new System.NotImplementedException();
		}
		/// <summary>
		/// DigDemodTDSCDMA.ShowRawQPSKSymols
		/// Boolean
		/// Specifies whether to normally display slot QPSK symbols 
		/// or produce a raw IQ display of these QPSK symbols.
		/// </summary>
		public virtual bool ShowRawQPSKSymols
		{
			set
			{
				throw new System.NotImplementedException();
			}
			get
			{
				throw new System.NotImplementedException();
			}
		}
		/// <summary>
		/// DigDemodTDSCDMA.SlotFrequencyReference
		/// DigDemodTDSCDMA.SlotFreqRefType
		/// Sets or returns a SlotFreqRefType enum specifying the method for detecting the uplink time slot reference. 
		/// Valid values are Pilot and Midamble. (Applicable to the UE mode only.)
		/// </summary>
		public virtual SlotFreqRefType SlotFrequencyReference
		{
			set
			{
				throw new System.NotImplementedException();
			}
			get
			{
				throw new System.NotImplementedException();
			}
		}
		/// <summary>
		/// DigDemodTDSCDMA.SpreadCodeLength
		/// Integer
		/// Specifies the length of a non-CDL spreading code. 
		/// This setting does not affect the order of spreading codes.
		/// </summary>
		public virtual int SpreadCodeLength
		{
			set
			{
				throw new System.NotImplementedException();
			}
			get
			{
				throw new System.NotImplementedException();
			}
		}
		/// <summary>
		/// DigDemodTDSCDMA.StartBoundary
		/// DigDemodTDSCDMA.StartBoundaryType
		/// Sets the measurement start boundary to a subframe (0) or a frame (2).
		/// </summary>
		public virtual StartBoundaryType StartBoundary
		{
			set
			{
				throw new System.NotImplementedException();
			}
			get
			{
				throw new System.NotImplementedException();
			}
		}
		/// <summary>
		/// DigDemodTDSCDMA.SubframeSync
		/// DigDemodTDSCDMA.SubframeSyncType.
		/// Sets or returns a SubframeSyncType enumeration specifying the sync type used to line up subframes. 
		/// </summary>
		public virtual SubframeSyncType SubframeSync
		{
			set
			{
				throw new System.NotImplementedException();
			}
			get
			{
				throw new System.NotImplementedException();
			}
		}
		/// <summary>
		/// DigDemodTDSCDMA.TimeReference
		/// DigDemodTDSCDMA.TimeReferenceType
		/// Sets or returns a TimeReferenceType enum specifying the method for
		/// detecting the uplink time slot reference.
		/// Valid values are:
		/// TrigPoint point trigger
		/// UpPTS UpPTS pilot sequence
		/// DwPTS DwPTS pilot sequence
		/// </summary>
		public virtual TimeReferenceType TimeReference
		{
			set
			{
				throw new System.NotImplementedException();
			}
			get
			{
				throw new System.NotImplementedException();
			}
		}
		/// <summary>
		/// DigDemodTDSCDMA.UplinkPilotCode
		/// Integer
		/// Specifies the Uplink pilot code to use for analysis. 
		/// This value is ignored if Force Code Group
		/// Range is 1 to 128
		/// </summary>
		public virtual int UplinkPilotCode
		{
			set
			{
				throw new System.NotImplementedException();
			}
			get
			{
				throw new System.NotImplementedException();
			}
		}
		/// <summary>
		/// DigDemodTDSCDMA.UplinkPilotCodeGroup
		/// Boolean
		/// Specifies whether the UplinkPilotCode parameter is set as a group code or a specific code number. 
		/// To select a code group of 16, you must use groups of 8 sequential numbers, 
		/// starting with 0, 8, 16, 24, and so forth (0-7, 8-15, 16–23, and so forth)
		/// </summary>
		public virtual bool UplinkPilotCodeGroup
		{
			set
			{
				throw new System.NotImplementedException();
			}
			get
			{
				throw new System.NotImplementedException();
			}
		}
		/// <summary>
		/// DigDemodTDSCDMA.UplinkSwitchPoint
		/// Integer
		/// Specifies the switch point amount for the uplink pilot synchronization sequence portion 
		/// of the uplink time slots UpPTS field.
		/// Range is 0 to 127.
		/// </summary>
		public virtual int UplinkSwitchPoint
		{
			set
			{
				throw new System.NotImplementedException();
			}
			get
			{
				throw new System.NotImplementedException();
			}
		}
		#endregion
	}
	/// <summary>
	/// Safe implementation of DigDemodTDSCDMA
	/// </summary>
	internal class DigDemodTDSCDMASafe : DigDemodTDSCDMA
	{
		#region Constructors
		// built only through Application.CachedObject
		internal DigDemodTDSCDMASafe(Application oApp) : base(oApp) { }
		#endregion
		/// <summary>
		/// TD-SCDMA fallback: getters return fixed values and setters discard input, so a written
		/// value is never read back.
		/// </summary>
		public override double ActiveChannelThreshold
		{
			get
			{
				// Zero lies outside the documented -80 to -100 dBm threshold range, so callers
				// must not validate it as a real reading.
				return (0);
			}
			set
			{
			}
		}

		public override bool ActiveChannelThresholdAuto
		{
			set
			{
			}
			get
			{
				return (false);
			}
		}

		public override double ActiveSlotThreshold
		{
			get
			{
				// Zero lies outside the documented -70 to -100 dBm range and differs from the
				// stated -100 dBm default.
				return (0);
			}
			set
			{
			}
		}

		public override int[] AnalysisSubframes
		{
			get
			{
				// Returns a new empty array on each call, never null, so callers can iterate
				// without a null check.
				return (new int[] { });
			}
			set
			{
			}
		}

		public override AnalysisTimeSlotsType AnalysisTimeslots
		{
			get
			{
				// A single flag, 0x80, with no traffic slots set; test with HasFlag or a mask
				// rather than equality when other bits may appear.
				return (AnalysisTimeSlotsType.DwPTS);
			}
			set
			{
			}
		}

		public override int BasicMidambleCode
		{
			get
			{
				return (0);
			}
			set
			{
			}
		}

		public override bool BasicMidambleCodeGroup
		{
			get
			{
				return (false);
			}
			set
			{
			}
		}

		public override int CDLSpreadCodeLength
		{
			get
			{
				return (0);
			}
			set
			{
			}
		}

		public override double ChipRate
		{
			get
			{
				// Zero chip rate lies below the documented 850k floor; any timing derived as
				// 1/ChipRate would divide by zero.
				return (0);
			}
			set
			{
			}
		}

		public override int CodeChannel
		{
			get
			{
				return (0);
			}
			set
			{
			}
		}

		public override int DownlinkPilotCode
		{
			get
			{
				return (0);
			}
			set
			{
			}
		}

		public override bool EnableHSDPA
		{
			get
			{
				return (false);
			}
			set
			{
			}
		}

		public override double FilterAlpha
		{
			get
			{
				// Returns 0, not the 0.2 default documented for FilterAlpha and returned by the
				// SAM fallback.
				return (0);
			}
			set
			{
			}
		}

		public override ForceCodeGroupType ForceCodeGroup
		{
			get
			{
				return (ForceCodeGroupType.DlPilot);
			}
			set
			{
			}
		}

		public override bool IncludeIQOffset
		{
			get
			{
				return (false);
			}
			set
			{
			}
		}

		public override int K(int timeSlot)
		{
			// Every timeslot reports K of 0, whatever the slot number.
			return (0);
		}

		public override int K(int timeSlot, int newVal)
		{
			// Delegates to the single-argument overload so a later change to the getter also
			// applies to the setter form.
			return (K(timeSlot));
		}

		public override bool MidAmbleAutoDetect
		{
			get
			{
				return (false);
			}
			set
			{
			}
		}

		public override bool MirrorFreq
		{
			get
			{
				return (false);
			}
			set
			{
			}
		}

		public override ModulationDetectType ModulationDetect
		{
			get
			{
				return (ModulationDetectType.Auto);
			}
			set
			{
			}
		}

		public override ChanModulationType ModulationType(SpreadFactorType sf, int chan)
		{
			return (ChanModulationType.Auto);
		}

		public override ChanModulationType ModulationType(SpreadFactorType sf, int chan, ChanModulationType newval)
		{
			return (ModulationType(sf, chan));
		}

		public override bool Normalize
		{
			get
			{
				return (false);
			}
			set
			{
			}
		}

		public override NormType NormalizeType
		{
			get
			{
				return (NormType.Beacon);
			}
			set
			{
			}
		}

		public override int ResultLen
		{
			get
			{
				// Returns 0 subframes rather than the documented default of 20.
				return (0);
			}
			set
			{
			}
		}

		public override int ScrambleCode
		{
			get
			{
				return (0);
			}
			set
			{
			}
		}

		public override bool ScrambleCodeGroup
		{
			get
			{
				return (false);
			}
			set
			{
			}
		}

		public override void SetDefault()
		{
		}

		public override bool ShowRawQPSKSymols
		{
			get
			{
				return (false);
			}
			set
			{
			}
		}

		public override SlotFreqRefType SlotFrequencyReference
		{
			get
			{
				return (SlotFreqRefType.Pilot);
			}
			set
			{
			}
		}

		public override int SpreadCodeLength
		{
			get
			{
				// Zero spreading code length matches none of the lengths 1, 2, 4, 8 or 16 used in
				// the channel range tables.
				return (0);
			}
			set
			{
			}
		}

		public override StartBoundaryType StartBoundary
		{
			get
			{
				// SubFrame is value 0; StartBoundaryType has no member 1, so casts from integers
				// may yield undefined values.
				return (StartBoundaryType.SubFrame);
			}
			set
			{
			}
		}

		public override SubframeSyncType SubframeSync
		{
			get
			{
				return (SubframeSyncType.Pilot);
			}
			set
			{
			}
		}

		public override TimeReferenceType TimeReference
		{
			get
			{
				return (TimeReferenceType.DwPTS);
			}
			set
			{
			}
		}

		public override int UplinkPilotCode
		{
			get
			{
				// Zero lies below the documented 1 to 128 range for this code.
				return (0);
			}
			set
			{
			}
		}

		public override bool UplinkPilotCodeGroup
		{
			get
			{
				return (false);
			}
			set
			{
			}
		}

		public override int UplinkSwitchPoint
		{
			get
			{
				return (0);
			}
			set
			{
			}
		}
	}
}
