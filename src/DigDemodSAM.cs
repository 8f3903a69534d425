using System;
using System.Runtime.InteropServices;  // Marshaling
using Agilent.Vsa.Instrument;          // VsaInstrument
using System.Windows.Forms;            // VsaForms
using System.Drawing;                  // VsaDrawing

namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// Represents a Digital Demodulation Measurements for SAM mode.
	/// </summary>
	public class DigDemodSAM : AnalyzerBase
	{
		#region Enums
		/// <summary>
		/// DigDemodSAM
		/// modulation format type
		/// </summary>
		public enum ModFormatType
		{
            /// <summary>
            /// Set modulation format type to Min
            /// </summary>
            Min = QPSK,
			/// <summary>
			/// QPSK
			/// </summary>
			QPSK = 0,
			/// <summary>
			/// QAM16
			/// </summary>
			QAM16 = 1,
			/// <summary>
			/// QAM64
			/// </summary>
			QAM64 = 2,
			/// <summary>
			/// Set modulation format type to Max
			/// </summary>
			Max = QAM64,
			/// <summary>
			/// Set modulation format type to QAM16
			/// </summary>
			Default = QAM16
		};
		/// <summary>
		/// DigDemodSAM
		/// channel bandwidth type
		/// </summary>
		public enum ChannelBandwidthType
		{
			/// <summary>
			/// Set BW type to minimum
			/// </summary>
			Min = BW50k,
			/// <summary>
			/// 50k BW
			/// </summary>
			BW50k = 0,
			/// <summary>
			/// 100k BW
			/// </summary>
			BW100k = 1,
			/// <summary>
			/// 150k BW
			/// </summary>
			BW150k = 2,
			/// <summary>
			/// Set BW type to maximum
			/// </summary>
			Max = BW150k,
			/// <summary>
			/// Set BW type to 50k
			/// </summary>
			Default = BW50k
		};
		/// <summary>
		/// DigDemodSAM
		/// slot format,
		/// outbound, inbound reserved or inbound random access
		/// </summary>
		public enum SlotFormatType
		{
            /// <summary>
            /// Set slot format type to Min
            /// </summary>
            Min = Outbound,
			/// <summary>
			/// Outbound (QPSK)
			/// </summary>
			Outbound = 0,
			/// <summary>
			/// Inbound Reserved (16-QAM)
			/// </summary>
			InboundReserved = 1,
			/// <summary>
			/// Inbound Random Access (8-PSK)
			/// </summary>
			InboundRandomAccess = 2,
			/// <summary>
			/// Set slot format type to Max
			/// </summary>
			Max = InboundRandomAccess,
			/// <summary>
			/// Set slot format type to Outbound
			/// </summary>
			Default = Outbound
		};
        /// <summary>
        /// SubChannel    Subcarrier 
        /// type          Modulation
        /// 0  L11        8-PSK inbound
        /// 1  L10             8-PSK inbound
        /// 2  L9              8-PSK inbound
        /// 3  L8         QPSK  outbound/16-QAM reserved inbound
        /// 4  L7              QPSK  outbound/16-QAM reserved inbound
        /// 5  L6              QPSK  outbound/16-QAM reserved inbound
        /// 6  L5         8-PSK inbound
        /// 7  L4              8-PSK inbound
        /// 8  L3              8-PSK inbound
        /// 9  L2         QPSK  outbound/16-QAM reserved inbound
        /// 10  L1              QPSK  outbound/16-QAM reserved inbound
        /// 11  L0              Outbound pilot/reserved inbound header
        /// 12  R0              Inbound pilot/reserved inbound header
        /// 13  R1              QPSK  outbound/16-QAM reserved inbound
        /// 14  R2              QPSK  outbound/16-QAM reserved inbound
        /// 15  R3              QPSK  outbound/16-QAM reserved inbound
        /// 16  R4         8-PSK inbound
        /// 17  R5              8-PSK inbound
        /// 18  R6              8-PSK inbound
        /// 19  R7         QPSK  outbound/16-QAM reserved inbound
        /// 20  R8              QPSK  outbound/16-QAM reserved inbound
        /// 21  R9              QPSK  outbound/16-QAM reserved inbound
        /// 22  R10        8-PSK inbound
        /// 23  R11        8-PSK inbound
        /// </summary>
        public enum SubChannelType
        {
            /// <summary>
            /// Set subchannel type to min
            /// </summary>
            Min = L11,
            /// <summary>
            /// L11
            /// </summary>
            L11 = 0,
            /// <summary>
            /// L10
            /// </summary>
            L10 = 1,
            /// <summary>
            /// L9
            /// </summary>
            L9 = 2,
            /// <summary>
            /// L8
            /// </summary>
            L8 = 3,
            /// <summary>
            /// L7
            /// </summary>
            L7 = 4,
            /// <summary>
            /// L6
            /// </summary>
            L6 = 5,
            /// <summary>
            /// L5
            /// </summary>
            L5 = 6,
            /// <summary>
            /// L4
            /// </summary>
            L4 = 7,
            /// <summary>
            /// L3
            /// </summary>
            L3 = 8,
            /// <summary>
            /// L2
            /// </summary>
            L2 = 9,
            /// <summary>
            /// L1
            /// </summary>
            L1 = 10,
            /// <summary>
            /// L0
            /// </summary>
            L0 = 11,
            /// <summary>
            /// R0
            /// </summary>
            R0 = 12,
            /// <summary>
            /// R1
            /// </summary>
            R1 = 13,
            /// <summary>
            /// R2
            /// </summary>
            R2 = 14,
            /// <summary>
            /// R3
            /// </summary>
            R3 = 15,
            /// <summary>
            /// R4
            /// </summary>
            R4 = 16,
            /// <summary>
            /// R5
            /// </summary>
            R5 = 17,
            /// <summary>
            /// R6
            /// </summary>
            R6 = 18,
            /// <summary>
            /// R7
            /// </summary>
            R7 = 19,
            /// <summary>
            /// R8
            /// </summary>
            R8 = 20,
            /// <summary>
            /// R9
            /// </summary>
            R9 = 21,
            /// <summary>
            /// R10
            /// </summary>
            R10 = 22,
            /// <summary>
            /// R11
            /// </summary>
            R11 = 23,
            /// <summary>
            /// Set subchannel type to max
            /// </summary>
            Max = R11,
            /// <summary>
            /// Set subchannel type to L2
            /// </summary>
            Default = L2
        };
		/// <summary>
		/// PresetType
		/// SAMOut50
		/// SAMOut100
		/// SAMOut150
		/// SAMInRes50
		/// SAMInRes100
		/// SAMInRes150
		/// SAMInRa50
		/// </summary>
		public enum PresetType
		{
			/// <summary>
			/// Values 0 to 6 are the preset codes taken by SetDefault; the SAM fallback ignores
			/// them, so adding a member changes nothing there.
			/// </summary>
			Out50 = 0,
			Out100 = 1,
			Out150 = 2,
			InRes50 = 3,
			InRes100 = 4,
			InRes150 = 5,
			InRa50 = 6
		};

        #endregion

        #region Functions
        /// <summary>
        /// Parameterless constructor lets derived types exist without an Application; members here
        /// throw NotImplementedException until overridden.
        /// </summary>
        internal DigDemodSAM() { }
        /// <summary>
        /// Passes the Application to AnalyzerBase; the fallback subclass is built through this
        /// constructor.
        /// </summary>
        internal DigDemodSAM(Application oApp) : base(oApp) { }

        /// <summary>
        ///  DigDemodSAM.AnalysisSlot
        ///  Integer
        ///  Specifies the analysis slot.
        /// </summary>
        public virtual int AnalysisSlot
        {
            set
            {
                // Every member of this base class throws NotImplementedException, so callers must
                // hold an overriding instance such as the fallback class.
                throw new System.NotImplementedException();
            }
            get
            {
                throw new System.NotImplementedException();
            }
        }
        /// <summary>
        ///  DigDemodSAM.AnalysisSubChan
        ///  DigDemodSAM.SubChannelType
        ///  Specifies the analysis subchannel.
        /// </summary>
        public virtual SubChannelType AnalysisSubChan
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
        ///  DigDemodSAM.ChannelBandwidth
        ///  DigDemodSAM.ChannelBandwidthType
        ///  Gets or sets the channelBandwidth.
        /// </summary>
        public virtual ChannelBandwidthType ChannelBandwidth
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
        ///  DigDemodSAM.ExtendFreqLockRange
        ///  Boolean
        ///  Enables extended frequency range setting for demodulation
        ///  Default is False
        ///  SAMExtendFreqRange
        /// </summary>
        public virtual bool ExtendFreqLockRange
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
        ///  DigDemodSAM.FilterAlpha
        ///  Double
        ///  Specifies receiver channel filter alpha. 
        ///  Range is .05 to 1.0, default is 0.2 
        ///  SAMChannelFilterAlpha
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
        ///  DigDemodSAM.IncludeDroop
        ///  Boolean
        ///  Specifies whether droop is included in the measurements.
        ///  SAMDroop
        /// </summary>
        public virtual bool IncludeDroop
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
        ///  DigDemodSAM.IncludeHeaderSyms
        ///  Boolean
        ///  Specifies whether header symbols are demodulated.
        ///  SAMDemodHeader
        /// </summary>
        public virtual bool IncludeHeaderSyms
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
        ///  DigDemodSAM.IncludeSyncPilotSyms
        ///  Boolean
        ///  Specifies whether sync and pliot symbols are demodulated.
        ///  SAMDemodSyncPilot
        /// </summary>
        public virtual bool IncludeSyncPilotSyms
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
        ///  DigDemodSAM.MirrorFreq
        ///  Boolean
        ///  Specifies whether the IQ input is spectrally mirored.
        ///  SAMMirrorFreq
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
        ///  DigDemodSAM.ModulationType
        ///  DigDemodSAM.ModFormatType
        ///  Specifies the modulation type, QPSK, QAM16, or QAM64
        ///  SAMModTyp
        /// </summary>
        public virtual ModFormatType ModulationType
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
        ///  DigDemodSAM.Normalize
        ///  Boolean
        ///  Specifies whether the IQ input is normalized.
        ///  SAMNormalize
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
        ///  DigDemodSAM.PilotTrack
        ///  Boolean
        ///  Specifies whether inbound sync and pilot symbols are
        ///  to be used to track subchannel symbols. 
        ///  Used only for inbound signals. 
        ///  Select enabled for single-user mode, and disabled for multiuser mode.
        ///  SAMPilotTrack
        /// </summary>
        public virtual bool PilotTrack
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
        ///  DigDemodSAM.ResultLen
        ///  Integer
        ///  Specifies demodulation length for analysis.
        ///  SAMTimeLen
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
        ///  DigDemodSAM.SearchLen
        ///  Double
        ///  Specifies search length for the midamble in seconds.
        ///  SAMSearchLen
        /// </summary>
        public virtual double SearchLen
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
        ///  DigDemodSAM.SetDefault
        ///  SAMOut50
        ///  SAMOut100
        ///  SAMOut150
        ///  SAMInRes50
        ///  SAMInRes100
        ///  SAMInRes150
        ///  SAMInRa50
        /// </summary>
        public virtual void SetDefault(PresetType std)
        {
            throw new System.NotImplementedException();
        }
        /// <summary>
        ///  DigDemodSAM.SlotFormat
        ///  DigDemodSAM.SlotFormatType
        ///  Specifies the slot format type: Outbound, InboundRandomAccess (8PSK) or InboundReserved (16QAM)
        ///  SAMSlotFormat
        /// </summary>
        public virtual SlotFormatType SlotFormat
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
        ///  DigDemodSAM.SyncPilotCodeSet
        ///  Integer
        ///  Specifies the sync pilot code set (0 or 1).
        ///  You can bring the command into effect with the Restart Measurement button (•  button).
        ///  This value is ignored unless you set Slot Format to InboundRandomAccess.
        ///  SAMSyncPilotCodeSet
        /// </summary>
        public virtual int SyncPilotCodeSet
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
        ///  DigDemodSAM.TimeScaleFactor
        ///  Double
        ///  Specifies timing oversampling factor.
        ///  SAMTimeOversampling
        /// </summary>
        public virtual double TimeScaleFactor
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
    /// Safe implementation of DigDemodSAM
    /// </summary>
    internal class DigDemodSAMSafe : DigDemodSAM
    {
        #region Constructors
        // built only through Application.CachedObject
        internal DigDemodSAMSafe(Application oApp) : base(oApp) { }
        #endregion
        /// <summary>
        /// Fallback getters return fixed values and setters discard input, so a set followed by a
        /// get never round-trips.
        /// </summary>
        public override int AnalysisSlot
        {
            get
            {
                return (0);
            }
            set
            {
            }
        }

        public override SubChannelType AnalysisSubChan
        {
            get
            {
                // Returns L2, which matches SubChannelType.Default; changing the enum Default does
                // not change this value.
                return (SubChannelType.L2);
            }
            set
            {
            }
        }

        public override ChannelBandwidthType ChannelBandwidth
        {
            get
            {
                // Returns Min, which equals BW50k and also ChannelBandwidthType.Default.
                return (ChannelBandwidthType.Min);
            }
            set
            {
            }
        }

        public override bool ExtendFreqLockRange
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
                // 0.2 matches the default alpha stated in the FilterAlpha summary, within its .05
                // to 1.0 range.
                return (0.2);
            }
            set
            {
            }
        }

        public override bool IncludeDroop
        {
            get
            {
                // Reports droop as included even though nothing can be set; callers see true until
                // a live instance replaces this one.
                return (true);
            }
            set
            {
            }
        }

        public override bool IncludeHeaderSyms
        {
            get
            {
                return (false);
            }
            set
            {
            }
        }

        public override bool IncludeSyncPilotSyms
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

        public override ModFormatType ModulationType
        {
            get
            {
                // QAM16 matches ModFormatType.Default, value 1.
                return (ModFormatType.QAM16);
            }
            set
            {
            }
        }

        public override bool Normalize
        {
            get
            {
                // Normalize reports true here, unlike the TD-SCDMA fallback which reports false.
                return (true);
            }
            set
            {
            }
        }

        public override bool PilotTrack
        {
            get
            {
                return (false);
            }
            set
            {
            }
        }

        public override int ResultLen
        {
            get
            {
                // A result length of 1 keeps callers that divide or size buffers by ResultLen away
                // from zero.
                return (1);
            }
            set
            {
            }
        }

        public override double SearchLen
        {
            get
            {
                // Search length is in seconds, so 0.02 is 20 ms.
                return (0.02);
            }
            set
            {
            }
        }

        /// <summary>
        /// Preset is ignored entirely; no property changes after this call.
        /// </summary>
        public override void SetDefault(PresetType std)
        {
        }

        public override SlotFormatType SlotFormat
        {
            get
            {
                // Min equals Outbound, which is also SlotFormatType.Default.
                return (SlotFormatType.Min);
            }
            set
            {
            }
        }

        public override int SyncPilotCodeSet
        {
            get
            {
                // Code set 0 is one of the two allowed values 0 and 1.
                return (0);
            }
            set
            {
            }
        }

        public override double TimeScaleFactor
        {
            get
            {
                // A scale factor of 1.0 means no oversampling change; 0 here would zero any
                // product with it.
                return (1.0);
            }
            set
            {
            }
        }

    }
}
