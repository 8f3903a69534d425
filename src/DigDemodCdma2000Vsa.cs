namespace Agilent.Vsa.Instrument
{
	using System;

	#pragma warning disable 0618

	/// <summary>
	/// DigDemodCdma2000Vsa
	///	</summary>
	internal class DigDemodCdma2000Vsa : DigDemodCdma2000
	{
		#region InternalInterface

		/// <summary>
		/// As with the OFDMA wrapper, the COM object is resolved on every access through an
		/// unchecked cast and never stored.
		/// </summary>
		private AgtVsaVector.DigDemodCdma2000 obj
		{
			get { return ((ApplicationVsa)_oApp).obj.Measurement.DigDemodCdma2000; }
		}
		
		/// <summary>
		/// Construction touches no COM object, so a wrong application type only fails when a member
		/// is first used.
		/// </summary>
		internal DigDemodCdma2000Vsa(Application oApp)
			:
			base(oApp)
		{
		}

		#endregion InternalInterface

		#region DigDemodCdma2000 Members

		/// <summary>
		/// Indicates and lets clients set the threshold below which code channels are considered inactive. When Active Channel Threshold (Auto) is OFF, this value is used as the threshold.
		/// </summary>
		public override double ActiveChannelThreshold
		{
			get { return obj.ActiveChannelThreshold; }
			set { obj.ActiveChannelThreshold = value; }
		}
				/// <summary>
		/// Enables or disables automatic determination of the active channel threshold.
		/// </summary>
		public override bool ActiveChannelThresholdAuto
		{
			get { return obj.ActiveChannelThresholdAuto; }
			set { obj.ActiveChannelThresholdAuto = value; }
		}
				/// <summary>
		/// Indicates and lets the client set the base code length.
		/// </summary>
		public override int BaseCodeLength
		{
			get { return obj.BaseCodeLength; }
			set { obj.BaseCodeLength = value; }
		}
				/// <summary>
		/// Indicates and lets clients set the 1xEVDV Forward Dedicated Data Channel (FDCH) symbol rate.
		/// </summary>
		public override double CDLSymbolRate
		{
			get { return obj.CDLSymbolRate; }
			set { obj.CDLSymbolRate = value; }
		}
				/// <summary>
		/// Indicates and lets the client set the 1xEVDV Forward Dedicated Data Channel (FDCH) Walsh spreading code length.
		/// </summary>
		public override int CDLWalshCodeLength
		{
			get { return obj.CDLWalshCodeLength; }
			set { obj.CDLWalshCodeLength = value; }
		}
				/// <summary>
		/// Indicates and lets clients manually restrict the channel modulation scheme over all 1xEVDV channels.
		/// </summary>
		public override ChanModSchemeType ChanModScheme
		{
			get { return (ChanModSchemeType)obj.ChanModScheme; }
			// Numeric enum cast with no check; the wrapper and COM enums must keep matching
			// values.
			set { obj.ChanModScheme = (AgtVsaVector.ChanModSchemeType)value; }
		}
				/// <summary>
		/// Selects automatic channel modulation scheme detection for all 1xEVDV channels.  Setting this to Auto enables receiving dynamically changing modulation formats (adaptive modulation).
		/// </summary>
		public override bool ChanModSchemeAuto
		{
			get { return obj.ChanModSchemeAuto; }
			set { obj.ChanModSchemeAuto = value; }
		}
				/// <summary>
		/// Reports and allows client to set the chip rate.
		/// </summary>
		public override double ChipRate
		{
			get { return obj.ChipRate; }
			set { obj.ChipRate = value; }
		}
				/// <summary>
		/// Enables or disables defined code channels for demodulation of a specific code rather than a specific set of channels.
		/// </summary>
		public override bool DefinedCodeChannelsEnable
		{
			get { return obj.DefinedCodeChannelsEnable; }
			set { obj.DefinedCodeChannelsEnable = value; }
		}
				/// <summary>
		/// Selects the forward or reverse link measurement.
		/// </summary>
		public override DirectionType Direction
		{
			get { return (DirectionType)obj.Direction; }
			set { obj.Direction = (AgtVsaVector.DirectionType)value; }
		}
				/// <summary>
		/// Enables or disables the selection of the 1xEVDV Forward data channels.
		/// </summary>
		public override bool Enable1xEVDV
		{
			get { return obj.Enable1xEVDV; }
			set { obj.Enable1xEVDV = value; }
		}
				/// <summary>
				/// Pass-through to the analyzer; any range or validity checking happens on the COM
				/// side.
				/// </summary>
				public override bool GatedActiveChanDetect
		{
			get { return obj.GatedActiveChanDetect; }
			set { obj.GatedActiveChanDetect = value; }
		}
				/// <summary>
		/// Enables or disables gated modulation detection.
		/// </summary>
		public override bool GatedModulationDetect
		{
			get { return obj.GatedModulationDetect; }
			set { obj.GatedModulationDetect = value; }
		}
				/// <summary>
		/// Indicates and let the client enable or disable inclusion of the IQ offset.
		/// </summary>
		public override bool IncludeIQOffset
		{
			get { return obj.IncludeIQOffset; }
			set { obj.IncludeIQOffset = value; }
		}
				/// <summary>
		/// Indicates and set which branch (I or Q Branch) or both branches are analyzed.
		/// </summary>
		public override IQBranchType IQBranch
		{
			get { return (IQBranchType)obj.IQBranch; }
			set { obj.IQBranch = (AgtVsaVector.IQBranchType)value; }
		}
				/// <summary>
		/// Reports and sets the long PN code mask.
		/// </summary>
		public override string LongCode
		{
			// The string is handed to COM untouched; its format is checked only by the analyzer.
			get { return obj.LongCode; }
			set { obj.LongCode = value; }
		}
				/// <summary>
		/// Reports or sets the measurement length.
		/// </summary>
		public override int MeasInterval
		{
			get { return obj.MeasInterval; }
			set { obj.MeasInterval = value; }
		}
				/// <summary>
		/// Defines the start of measurements relative to the trigger.
		/// </summary>
		public override int MeasOffset
		{
			get { return obj.MeasOffset; }
			set { obj.MeasOffset = value; }
		}
				/// <summary>
		/// When OFF, the input carrier is assumed to be normal and the demodulation is done accordingly. When ON, the input carrier assumed to be mirrored and the demodulation is done accordingly.
		/// </summary>
		public override bool MirrorFreq
		{
			get { return obj.MirrorFreq; }
			set { obj.MirrorFreq = value; }
		}
				/// <summary>
		/// This parameter applies to the 1xEVDV Forward Packet Data Channels only and defines the modulation scheme for FPDCH0.
		/// </summary>
		public override DigDemodCdma2000.ChanModSchemeType ModSchemeFPDCH0
		{
			// The wrapper declares the return type as the nested
			// DigDemodCdma2000.ChanModSchemeType but casts to the unqualified name; both resolve
			// to the same enum here.
			get { return (ChanModSchemeType)obj.ModSchemeFPDCH0; }
			set { obj.ModSchemeFPDCH0 = (AgtVsaVector.ChanModSchemeType)value; }
		}
				/// <summary>
		/// Indicates and lets clients select the modulation scheme for 1xEVDV Forward Packet Data Channel 1 (FPDCH1).
		/// </summary>
		public override ChanModSchemeType ModSchemeFPDCH1
		{
			get { return (ChanModSchemeType)obj.ModSchemeFPDCH1; }
			set { obj.ModSchemeFPDCH1 = (AgtVsaVector.ChanModSchemeType)value; }
		}
				/// <summary>
				/// Pass-through to the analyzer; any range or validity checking happens on the COM
				/// side.
				/// </summary>
				public override bool MultiCarrierFilter
		{
			get { return obj.MultiCarrierFilter; }
			set { obj.MultiCarrierFilter = value; }
		}
				/// <summary>
		/// Indicates and lets client select whether or not to normalize the result.
		/// </summary>
		public override bool Normalize
		{
			get { return obj.Normalize; }
			set { obj.Normalize = value; }
		}
				/// <summary>
		/// Lets you specify the number of FPDCH0 channels.
		/// </summary>
		public override int NumberFPDCH0
		{
			get { return obj.NumberFPDCH0; }
			set { obj.NumberFPDCH0 = value; }
		}
				/// <summary>
		/// Lets you specify the number of FPDCH1 channels.
		/// </summary>
		public override int NumberFPDCH1
		{
			get { return obj.NumberFPDCH1; }
			set { obj.NumberFPDCH1 = value; }
		}
				/// <summary>
		/// Specifies the circular-shift of short PN codes from the time reference zero.
		/// </summary>
		public override int PNOffset
		{
			get { return obj.PNOffset; }
			set { obj.PNOffset = value; }
		}
				/// <summary>
		/// Reports and lets clients set the Result length.
		/// </summary>
		public override int ResultLen
		{
			get { return obj.ResultLen; }
			set { obj.ResultLen = value; }
		}
				/// <summary>
		/// Sets channel properties to defaults values predefined by VSA.
		/// </summary>
		public override void SetDefault(DirectionType direction)
		{
									// The direction is cast straight to the COM enum; the reset
									// itself is done by the analyzer and may change the other
									// values exposed here.
									obj.SetDefault((AgtVsaVector.DirectionType)direction);
		}
				/// <summary>
		/// Reports and lets clients set the symbol rate.
		/// </summary>
		public override double SymbolRate
		{
			get { return obj.SymbolRate; }
			set { obj.SymbolRate = value; }
		}
				/// <summary>
		/// Specifies the Walsh code column index.
		/// </summary>
		public override int WalshCodeColIndex
		{
			get { return obj.WalshCodeColIndex; }
			set { obj.WalshCodeColIndex = value; }
		}
				/// <summary>
		/// Lets you specify Walsh Code Length.
		/// </summary>
		public override int WalshCodeLength
		{
			get { return obj.WalshCodeLength; }
			set { obj.WalshCodeLength = value; }
		}
				/// <summary>
		/// Indicates and lets clients set the Walsh code mask.
		/// </summary>
		public override string WalshCodeMask
		{
			// The mask string is forwarded unchanged and only takes effect together with
			// WalshCodeMaskEnable.
			get { return obj.WalshCodeMask; }
			set { obj.WalshCodeMask = value; }
		}
				/// <summary>
		/// Enables or disables the Walsh code mask.
		/// </summary>
		public override bool WalshCodeMaskEnable
		{
			get { return obj.WalshCodeMaskEnable; }
			set { obj.WalshCodeMaskEnable = value; }
		}
				/// <summary>
		/// Reports and lets clients set the Walsh code number.
		/// </summary>
		public override int WalshCodeNumber
		{
			get { return obj.WalshCodeNumber; }
			set { obj.WalshCodeNumber = value; }
		}
				/// <summary>
		/// Lets you specify Walsh Code Quasi-Orthogonal Function (QOF) Index.
		/// </summary>
		public override int WalshCodeQOF
		{
			get { return obj.WalshCodeQOF; }
			set { obj.WalshCodeQOF = value; }
		}
		#endregion DigDemodCdma2000 Members

		
	}
}
