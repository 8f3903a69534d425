namespace Agilent.Vsa.Instrument
{
    using System;

    /// <summary>
    /// Controls the IEEE 802.16 OFDMA measurement/
    /// </summary>
    public class DigDemod802_16OFDMA: AnalyzerBase
    {
        #region Constructor/Destructor
        /// <summary>Initializes a new instance of the IEEE802_16OFDMA class.</summary>
        /// <remarks>This constructor is used internally only.</remarks>
		internal DigDemod802_16OFDMA()
		{
		}

        /// <summary>Initializes a new instance of the IEEE802_16OFDMA class.</summary>
        /// <param name="oApp">An instance of a <see cref="Application"/> object.</param>
		internal DigDemod802_16OFDMA(Application oApp):base(oApp)
		{
		}
        #endregion Constructor/Destructor
 
        #region Enums
        /// <summary>
        /// DataToneModFormat defines the type of modulation for the channel measurement.
        /// </summary>
		public enum DataToneModFormatType
		{
			/// <summary>
			/// The values are 0, 2 and 4, with 1 and 3 unused; the DataToneModFormat docs say a
			/// value of 3 (Auto) can still come back from a batch file, and it would not match any
			/// named member here.
			/// </summary>
			QAM16 = 0,
			QAM64 = 2,
			QPSK = 4,
		}

        /// <summary>
        /// DCD defines the burst profile modulation and coding for Master-to-Slave (Downlink) bursts.
        /// </summary>
		public enum DcdMcsType
		{
			/// <summary>
			/// The numeric values are fixed codes for the modulation and coding schemes, and 14 and
			/// 29 through 43 are left unused; renumbering or filling these gaps changes what each
			/// stored value means.
			/// </summary>
			QpskCc1_2 = 0,     //Libraries refer to BPSK-1/2.  This is incorrect.
			QpskCc3_4 = 1,     //Libraries refer to BPSK-3/4.  This is incorrect.
			Qam16Cc1_2 = 2,
			Qam16Cc3_4 = 3,
			Qam64Cc1_2 = 4,
			Qam64Cc2_3 = 5,
			Qam64Cc3_4 = 6,
			QpskBtc1_2 = 7,    //Libraries refer to BPSK-BTC-1/2.  This is incorrect.
			QpskBtc3_4_2_3=8,  //Libraries refer to BPSK-BTC-3/4(or)BPSK-BTC-2/3(DTTC). This is incorrect.
			Qam16Btc3_5 = 9,
			Qam16Btc4_5 = 10,
			Qam64Btc2_3_5_8 = 11,
			Qam64Btc5_6_4_5 = 12,
			QpskCtc1_2 = 13,                  //Libraries refer to BPSK-CTC-1/2.  This is incorrect.
			/// <summary>
			/// The value 14 is skipped, and the same gap appears in UcdMcsType.
			/// </summary>
			QpskCtc3_4 = 15,                  //Libraries refer to BPSK-CTC-3/4.  This is incorrect.
			Qam16Ctc1_2 = 16,
			Qam16Ctc3_4 = 17,
			Qam64Ctc1_2 = 18,
			Qam64Ctc2_3 = 19,
			Qam64Ctc3_4 = 20,
			Qam64Ctc5_6 = 21,
			QpskZtcc1_2 = 22,
			QpskZtcc3_4 = 23,
			Qam16Ztcc1_2 = 24,
			Qam16Ztcc3_4 = 25,
			Qam64Ztcc1_2 = 26,
			Qam64Ztcc2_3 = 27,
			Qam64Ztcc3_4 = 28,
			/// <summary>
			/// The values 29 through 43 are taken by LDPC schemes in UcdMcsType and have no
			/// downlink counterpart here, so the two enums share values only where their names
			/// match.
			/// </summary>
			QpskCcwoi1_2 = 44,
			QpskCcwoi3_4 = 45,
			Qam16Ccwoi1_2 = 46,
			Qam16Ccwoi3_4 = 47,
			Qam64Ccwoi2_3 = 48,
			Qam64Ccwoi3_4 = 49,
		}

        /// <summary>
        /// DefinitionType defines where the burst zone information comes from.
        /// </summary>
		public enum DefinitionType
		{
			MapFile = 0,
		    Manual = 1,
			Auto = 2,
		}

        /// <summary>
        /// EqualizerTraining defines if the measurement updates the equalizer.
        /// </summary>
        public enum EqTrainingType
		{
			ChanEst = 0,
			ChanEstData = 1,
			ChanEstPilots = 2,
		}

        /// <summary>
        /// FftSizeType defines the measurement FFT size.
        /// </summary>
		public enum FftSizeType
		{
			/// <summary>
			/// Each value is the base-2 logarithm of the FFT size, for example 2^10 = 1024 for
			/// Points1024; casting the enum to int does not give the point count.
			/// </summary>
			Points128 = 7,
			Points512 = 9,
			Points1024 = 10,
			Points2048 = 11,
		}

        /// <summary>
        /// InputChanType defines which input channel is used for analysis.
        /// </summary>
		public enum InputChanType
		{
			Chan1 = 0,
			Chan2 = 1,
		}

        /// <summary>
        /// MatrixStreamType defines which matrix output signal is used for analysis.
        /// </summary>
		public enum MatrixStreamType
		{
			Stream1 = 0,
			Stream2 = 1,
		}

        /// <summary>
        /// PreDemodRegionType defines the region within the input to be decoded for analysis.
        /// </summary>
		public enum PreDemodRegionType
		{
			Frame = 0,
			Zone = 1,
			MeasInterval = 2,
			MeasPreamble = 3,
		}

        /// <summary>
        /// ProfileType defines the default measurement profiles to reset to.
        /// </summary>
		public enum ProfileType
		{
            Default = 0,
			TTA_P2 = 1,
			IEEE80216_5MHz = 2,
			/// <summary>
			/// This is an alias with the same value (0) as Default, so Enum.GetName and ToString
			/// may return either name, and a switch cannot list both.
			/// </summary>
			IEEE80216_10MHz=Default
			
		}

        /// <summary>
        /// StandardsType defines the current standard being measured.
        /// </summary>
		public enum StandardsType
		{
			/// <summary>
			/// The two pairs of names alias the same values (0 and 1), so ToString cannot tell
			/// IEEE80216_Apr05 apart from P80216_Cor1D2, or IEEE80216_Jun05 apart from IEEE80216e.
			/// </summary>
			IEEE80216_Apr05 = 0,
			IEEE80216_Jun05 = 1,
			P80216_Cor1D2	= 0,
			IEEE80216e			= 1,
		}

        /// <summary>
        /// SubCarrierSelectType defines which subcarriers to decode for analysis.
        /// </summary>
		public enum SubCarrierSelectType
		{
			All = 0,
		    Subset = 1,
		}


        /// <summary>
        /// SubframeType defines the frame type for analysis. (Downlink for burst detection, Uplink for manual definition.)
        /// </summary>
		public enum SubframeType
		{
			Downlink = 0,
			Uplink = 1,
		}

        /// <summary>
        /// UCD defines the burst profile modulation and coding for Slave-to-Master (Uplink) bursts.
        /// </summary>
		public enum UcdMcsType
		{
			QpskCc1_2 = 0,        //Libraries refer to BPSK-1/2.  This is incorrect.
			QpskCc3_4 = 1,        //Libraries refer to BPSK-3/4.  This is incorrect.
			Qam16Cc1_2 = 2,
			Qam16Cc3_4 = 3,
			Qam64Cc1_2 = 4,
			Qam64Cc2_3 = 5,
			Qam64Cc3_4 = 6,
			QpskBtc1_2 = 7,      //Libraries refer to BPSK-BTC-1/2.  This is incorrect.
			QpskBtc3_4 = 8,      //Libraries refer to BPSK-BTC-3/4.  This is incorrect.
			Qam16Btc3_5 = 9,
			Qam16Btc4_5 = 10,
			/// <summary>
			/// The uplink names at 11 and 12 differ from the downlink names at the same values
			/// (Qam64Btc2_3_5_8 and Qam64Btc5_6_4_5), so casting by value between the two enums
			/// changes what the member names say.
			/// </summary>
			Qam64Btc5_8 = 11,
			Qam64Btc4_5 = 12,
			QpskCtc1_2 = 13,              //Libraries refer to BPSK-CTC-1/2.  This is incorrect.
			QpskCtc3_4 = 15,              //Libraries refer to BPSK-CTC-3/4.  This is incorrect.
			Qam16Ctc1_2 = 16,
			Qam16Ctc3_4 = 17,
			Qam64Ctc1_2 = 18,
			Qam64Ctc2_3 = 19,
			Qam64Ctc3_4 = 20,
			Qam64Ctc5_6 = 21,
			QpskZtcc1_2 = 22,
			QpskZtcc3_4 = 23,
			Qam16Ztcc1_2 = 24,
			Qam16Ztcc3_4 = 25,
			Qam64Ztcc1_2 = 26,
			Qam64Ztcc2_3 = 27,
			Qam64Ztcc3_4 = 28,
			QpskLdpc1_2 = 29,                 //Libraries refer to BPSK-LDPC-1/2.  This is incorrect.
			QpskLdpc2_3_A = 30,               //Libraries refer to BPSK-LDPC-2/3(A).  This is incorrect.
			QpskLdpc3_4_A = 31,               //Libraries refer to BPSK-LDPC-3/4(A).  This is incorrect.
			Qam16Ldpc1_2 = 32,
			Qam16Ldpc2_3_A = 33,
			Qam16Ldpc3_4_A = 34,
			Qam64Ldpc1_2 = 35,
			Qam64Ldpc2_3_A = 36,
			Qam64Ldpc3_4_A = 37,
			QpskLdpc2_3_B = 38,               //Libraries refer to BPSK-LDPC-2/3(B).  This is incorrect.
			QpskLdpc3_4_B = 39,               //Libraries refer to BPSK-LDPC-3/4(B).  This is incorrect.
			Qam16Ldpc2_3_B = 40,
			Qam16Ldpc3_4_B = 41,
			Qam64Ldpc2_3_B = 42,
			Qam64Ldpc3_4_B = 43,
			QpskCcwoi1_2 = 44,
			QpskCcwoi3_4 = 45,
			Qam16Ccwoi1_2 = 46,
			Qam16Ccwoi3_4 = 47,
			Qam64Ccwoi2_3 = 48,
			Qam64Ccwoi3_4 = 49,
			QpskLdpc5_6 = 50,
			Qam16Ldpc5_6 = 51,
			Qam64Ldpc5_6 = 52,
		}
        #endregion Enums

        #region Properties

        /// <summary>
        /// Gets or sets the analysis constallation stream index for matrix types.
        /// </summary>
        /// <value><see cref="MatrixStreamType"/></value>
		public virtual MatrixStreamType AnalysisStreamIndex 
		{
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}

        /// <summary>
        /// Gets or sets the analysis antenna of a MIMO application.
        /// </summary>
        /// <value>A <see cref="int"/>. Valid Values: 1,2</value>
		public virtual int Antenna 
		{
			// The docs give the valid values as 1 and 2; UseAntenna decides whether this value is
			// applied.
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}

        /// <summary>
        /// Gets or set the analysis mode.
        /// </summary>
        /// <value>True: Burst, False: Frame</value>
		public virtual bool BurstAnalysis 
		{
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}

        /// <summary>
        /// Gets of sets the bandwidth for the burst band. (PortStat Only)
        /// </summary>
		public virtual double BW 
		{
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}

        /// <summary>
        /// Gets or sets the output width of the waveform capture buffer based on the bandwidth of the input signal.
        /// </summary>
        /// <value>A <see cref="double"/>.</value>
		public virtual double BWRatio 
		{
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}

        /// <summary>
        /// Gets the modulation type of data tones.
        /// </summary>
        /// <value><see cref="DataToneModFormatType"/>. Auto (value 3) can no longer be set, but will be returned if set from a batch file.  Setting DataToneModFormatAuto will reset.</value>
		public virtual DataToneModFormatType DataToneModFormat 
		{
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}

        /// <summary>
        /// Gets or sets the auto mode of data tone modulation.  If True, the instrument will detect the data modulation format.
        /// </summary>
		public virtual bool DataToneModFormatAuto 
		{
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}
        /// <summary>
        /// DcdBurstProfileDIUC gets and sets Modulation and Coding Scheme (MCS) used in Downlink (DL), so-called because it is sent from the Master to the Slave in packet telecom. It is also defined as Forward Link in FDD and Frequency Division Multiple Access (FDMA) systems. 
        /// </summary>
        /// <value>[Get] Returns the DL MCS type according to the passed index. (Burst, proportional to as many as there are types in the standard.)
        /// [Set] Sets the DL MCS type according to the passed index.</value>
        public virtual DcdMcsType DcdBurstProfileDIUC(int indx)
        {
            // This and the overload below stand in for an indexed property: this one reads the MCS
            // at indx, and the overload with the extra argument writes it.
            throw new NotImplementedException();
        }
		public virtual void DcdBurstProfileDIUC(int indx, DcdMcsType newval)
        {
            throw new NotImplementedException();
        }
		/// <summary>
        /// Gets or sets if the information in the DL_MAP file is decoded.
        /// </summary>
        /// <value>If True(1), digital demodulation uses the DL_MAP and DCD information from the <see cref="DigDemod802_16OFDMA.MapFileName"/> to set up zones and bursts. (TonalAnalysis.PVT burstAnalysis mode only.)</value>
        /// <remarks>This setting defaults to False(0). This can be read via Measurement.Results.BasicSummary for the zone information and via "OfdmaMapFile.DL_MAP and DOWN_BURST_PROFILE for burst specifics. MS_MAP requires manual decoding.</remarks>
        public virtual bool DecodeDlMap
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }
      
        /// <summary>
        /// Gets or sets the MAP file decoder. 
        /// <value>It True(1), MAP decoding is saved to a binary file which can be viewed in the Analyzer GUI via Memory/View Map Data. (PVT must be in burst analysis mode.)</value>
        /// <remarks>This setting defaults to False(0). This can be read via Measurement.Results.BasicSummary for the zone information and via "OfdmaMapFile.DL_MAP and DOWN_BURST_PROFILE for burst specifics. MS_MAP requires manual decoding.</remarks>
        /// </summary>
        public virtual bool DecodeToMapfile
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Gets or sets if the information in the UL_MAP file is decoded.
        /// </summary>
        /// <value>If True(1), digital demodulation uses the MS_MAP and UCD information from the <see cref="DigDemod802_16OFDMA.MapFileName"/> to set up zones and bursts. (TonalAnalysis.PVT burstAnalysis mode only.)
        /// <remarks>This setting defaults to False(0). This can be read via Measurement.Results.BasicSummary for the zone information and via "OfdmaMapFile.UL_Map and UP_BURST_PROFILE for burst specifics. Only MS_MAP can be decoded at this time.</remarks>
        public virtual bool DecodeUlMap
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }
      
        /// <summary>
        /// Gets or sets if to derotate the modulation.
        /// </summary>
        public virtual bool DerotateModPrbs 
		{
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}

        /// <summary>
        /// Gets or sets the MAP Zone Index, may be changed to make the Digital Demodulation work on different zones, as identified by the map decoder.
        /// </summary>
        /// <value>0: DL mode is assumed for burst analysis, 1: UL mode is assumetd, 2: MS-MAP is decoded for PVT (No UL access), 
        /// 3: UL is forced into MS-MAP (PVT can still see HeaderDlMap, but not PreambleDl, since preamble detection relies on DL access)
        /// </value>
        /// <remarks>The module "DigDemod802_16OFDMA::DlMapZoneIndex" sets the proper zone with this index for analysis in DigDemod Result View (CDPView) and Waveform Result view as well as PVT results. Performs a refresh on these result
        /// displays.  It then validates the file including reading via GetProperty OFDMA.DL_Map.ValidTrace. If this is False, you will need to redecode using that function OFDMA.DL_Map.DecodeFrom.  If PVT does not have any measurement results
        /// they will be updated.  Once the files are decoded and all zones are there in the DL_MAP, the Digital Demodulation results will grab the results at the correct index and decodes them again using the <see cref="DigDemod802_16OFDMA.DecodeDlMap"/>.
        /// Setting the options property tells the analyzer what to do with the raw results it has.</remarks>
		public virtual int DlMapZoneIndex 
		{
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}

        /// <summary>
        /// Gets or sets the ratio of frame time dedicated to a down link. The inverse is used for uplink.
        /// </summary>
        /// <value>A <see cref="double"/>.</value>
		public virtual double DownlinkRatio 
		{
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}

        /// <summary>
        /// Gets the downlink zone for the digdemod measurement.
        /// </summary>
        /// <value>An <see cref="OfdmaDownlinkZone"/> object.</value>
        public virtual OfdmaDownlinkZone DownlinkZone 
		{
			// This is read-only; like MapFile, MapFiles and UplinkZone, it exposes an object
			// rather than a value.
			get
            {
                throw new NotImplementedException();
            }
		}
      
        /// <summary>
        /// Gets or sets if the channel bandwidth for the Auto frame type is restricted to Standard Bandwidths.
        /// </summary>
        /// <value>True restricts Standard Bandwidths</value>
        public virtual bool EnforceStandardBW 
		{
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}

        /// <summary>
        /// Gets or sets the equalizer traning type for the <see cref="DigDemod802_16OFDMA"/> measurement.
        /// </summary>
        /// <value><see cref="EqTrainingType"/></value>
		public virtual EqTrainingType EqualizerTraining 
		{
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}
      
        /// <summary>
        /// Gets or sets if the carrier lock is extended.
        /// </summary>
        /// <value>True extends the carrier lock range to include requested frequency</value>
		public virtual bool ExtendFreqLockRange 
		{
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}
      
        /// <summary>
        /// Gets or sets the FFT Size for the waveform capture and measurement.
        /// </summary>
        /// <value><see cref="FftSizeType"/>.</value>
		public virtual FftSizeType FftSize 
		{
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}

        /// <summary>
        /// Gets or sets the IEEE802.16 frame length.
        /// </summary>
        /// <value>A <see cref="double"/>.</value>
		public virtual double FrameLen 
		{
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}

        /// <summary>
        /// Gets or sets the index to the frame number to digitally demodulate within a multiple frame capture.
        /// </summary>
        /// <value>A <see cref="int"/>.</value>
		public virtual int FrameNumberIdx 
		{
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}

        /// <summary>
        /// Gets or sets the slot offset within the frame.
        /// </summary>
        /// <value>A <see cref="int"/>.</value>
		public virtual int FrameOffset 
		{
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}
      
        /// <summary>
        /// Gets or sets the guard interval for digital demod.
        /// </summary>
        /// <value>A <see cref="double"/>.</value>
		public virtual double GuardInterval 
		{
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}
     
        /// <summary>
        /// Gets or sets the ID Cell of the OFDM radio. The settable range is from -1 to 31.
        /// </summary>
        /// <value>A <see cref="int"/>.</value>
		public virtual int IDCell 
		{
			// The documented settable range is -1 to 31, but the range is not checked in this
			// class.
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}

        /// <summary>
        /// Gets or sets if inactive paths are included in the uplink Analysis model.
        /// </summary>
        /// <value>If True(1), inactive paths (ListUlSubchBitmask) are decoded from the UL_MAP file.
        public virtual bool IncludeInactivePaths 
		{
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}

        /// <summary>
        /// Gets or sets if inactive subchannels are included in the downlink Analysis model.
        /// </summary>
        /// <value>If True(1), inactive subchannels (ListDlSubchBitmask) are decoded from the DL_MAP file.
		public virtual bool IncludeInactiveSubch 
		{
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}

        /// <summary>
        /// Gets or sets if zone OFDMA symbol and subchannel offsets are included in the Analysis model.
        /// </summary>
        /// <value>If True(1), zone parameters are included in the Analysis model.
		public virtual bool IncludeZoneOffset 
		{
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}

        /// <summary>
        /// Gets or sets which input channel is used for DigDemod based on waveform capture.
        /// </summary>
        /// <value><see cref="InputChanType"/></value>
        /// <remarks>CHAN1: Sets the analysis input to be Chan 1 of a dual channel capture or the only channel of a single room input. 
        /// CHAN2: Sets the analysis input to channel 2 of a dual channel capture. Channel 2 is only available if the instrument is in Dual Channel Mode.</remarks>
        public virtual InputChanType InputChannel 
		{
			get
            {
                throw new NotImplementedException();
            }
			set
           	{          
                throw new NotImplementedException();    
			}
		}

        /// <summary>
        /// Gets the OFDMA Map file (OFDMA.MapFile).
        /// </summary>
        /// <value>An <see cref="OfdmaMapFile"/></value>
        public virtual OfdmaMapFile MapFile 
		{
			get
            {
                throw new NotImplementedException();
            }

		}

        /// <summary>
        /// Gets or sets the name of the map file used for burst sister and 802.16 OFDMA demodulation definition.
        /// </summary>
        /// <value>A <see cref="string"/>.</value>
		public virtual string MapFileName 
		{
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}

        /// <summary>
        /// Gets the OFDMA MapFile collection (OFDMA.MapFiles).
        /// </summary>
        public virtual OfdmaMapFiles MapFiles 
		{
			get
            {
                throw new NotImplementedException();
            }
		}

        /// <summary>
        /// Gets or sets the measurement interval for the Digital Demodulation result.
        /// </summary>
        /// <value>A <see cref="int"/>.</value>
		public virtual int MeasInterval
		{
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}

        /// <summary>
        /// Gets or sets the offset into the capture from the start of the measured interval.
        /// </summary>
        /// <value>A <see cref="int"/>.</value>
        public virtual int MeasOffset 
		{
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}
      
        /// <summary>
        /// Gets or sets if the frequency is mirrored.
        /// </summary>
        /// <remarks>True toggles IDFT point, False only inverts read IQ</remarks>
        /// <value>An <see cref="bool"/>.</value>
		public virtual bool MirrorFreq 
		{
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}

        /// <summary>
        /// Gets or sets the Multichannel Filter.
        /// </summary>
        /// <value>If True(1), the Filter "DEFAULT-2005-BW" or "DEFAULT-2006-BW" is set.</value>
        public virtual bool MultichannelFilter
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Gets or sets the normalization flag for the waveform capture buffer.
        /// </summary>
        /// <value>A <see cref="bool"/>.</value>
		public virtual bool Normalize 
		{
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}

        /// <summary>
        /// Gets or sets the definition type for OFDM measurement.
        /// </summary>
        /// <value>A <see cref="DefinitionType"/></value>
		public virtual DefinitionType OfdmaDefinition 
		{
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}

        /// <summary>
        /// Gets or sets if the pilot carriers are used to track the amplitude and phase of the waveform signal.
        /// </summary>
        /// <value>True indicates Pilot Carriers will be used.</value>
		public virtual bool PilotTrackAmpl 
		{
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}

        /// <summary>
        /// Gets or sets whether the pilot carriers are used to track the phase.
        /// </summary>
        /// <value>True indicates Pilot Carriers will be used.</value>
		public virtual bool PilotTrackPhase 
		{
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}

        /// <summary>
        /// Gets or sets whether the pilot carriers are used to track the symbol clock frequency.
        /// </summary>
        /// <value>True indicates Pilot Carriers will be used.</value>
		public virtual bool PilotTrackTiming 
		{
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}

        /// <summary>
        /// Gets or sets the Preamble index.
        /// </summary>
        /// <value>A <see cref="int"/>.</value>
		public virtual int PreambleIdx 
		{
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}

        /// <summary>
        /// Gets or sets whether to use the PreambleIdx over the preamble index from the demodulation return packet.
        /// </summary>
        /// <value>If set to true, the PreambleIdx is used instead of whatever is in the return packet.</value>
		public virtual bool PreambleOverride 
		{
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}
        
        /// <summary>
        /// Gets or sets if the predemodulation region is extended on each side of the burst  by about 10%
        /// </summary>
        /// <value>When min and max values are known, typically from a preamble search, this setting may be True (1) to enhance the analysis. 
		public virtual bool PreDemodIncludesExtra 
		{
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}
      
        /// <summary>
        /// Gets or sets the start and serach time for the the digdemod pre-demodulation sync region.
        /// </summary>
        /// <value>Only used if <see cref="DigDemod802_16OFDMA.SyncSearchLenAuto"/> is set.
		public virtual PreDemodRegionType PreDemodRegion 
		{
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}
      
        /// <summary>
        /// Gets or sets whether burst pulse searching is enabled.
        /// </summary>
        /// <value>Setting this parameter to true(1) enables pulse searching on the waveform input. This is used for pulse-modulated OFDMA input and requires specification of the sync region to search in for each burst.
		public virtual bool PulseSearch 
		{
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}

	    /// <summary>
        /// Gets or sets the capture buffer size.
        /// </summary>
		/// <remarks>Set this parameter to adjust the amount of measured data to be analyzed. The preamble search length will adjust if necessary.</remarks>
	    /// <value>A <see cref="int"/>.</value>
		public virtual int ResultLen 
		{
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}
      
        /// <summary>
        /// Gets or sets which segment to decode in a frame containing multiple segments.
        /// </summary>
        /// <value>A <see cref="int"/> in the range 0.. number_frames - 1, defaults to 0</value>
        public virtual int Segment 
		{
			// The docs give the valid range as 0 through number_frames - 1, with a default of 0.
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}

        /// <summary>
        /// Sets the default parameters for the measurement according to a profile.
        /// </summary>
        /// <param name="profile"><see cref="ProfileType"/> defines specific preset parameters.
        public virtual void SetDefault (ProfileType profile)
		{
			throw new NotImplementedException();
		}
  
        /// <summary>
        /// Gets or set the standards for downlink analysis.
        /// </summary>
        /// <value><see cref="StandardsType"/>.</value>
		public virtual StandardsType Standard 
		{
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}
      
        /// <summary>
        /// Gets or sets the carrier spacing interval.
        /// </summary>
        /// <value>A <value>int</value>.</value>
        public virtual int SubCarrierInterval 
		{
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}
      
        /// <summary>
        /// Gets or sets the index to the first subcarrier to be demodulated.
        /// </summary>
        /// <value>A <value>int</value>.</value>
		public virtual int SubCarrierOffset 
		{
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}

        /// <summary>
        /// Gets or sets whether a subset of subcarriers are demodulated.
        /// </summary>
        /// <value><see cref="SubCarrierSelectType"/>.</value>
		public virtual SubCarrierSelectType SubCarrierSelect 
		{
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}

        /// <summary>
        /// Gets or sets which subchannels are decoded.
        /// </summary>
        /// <value>A <value>int</value> bit mask. Bits cleared will cause no subchannels, bits set will allow subchannels.</value>
        /// <remarks>Only applies to subframes, not zones encoded with permutation type PUSC_ALL_SUB or FUSC.</remarks>
		public virtual int SubchGroupBitmask 
		{
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}

        /// <summary>
        /// Gets or sets the subframe type that specifies the burst detection mode and analysis mode.
        /// </summary>
        /// <value>A <see cref="SubframeType"/>.</value>
		public virtual SubframeType SubFrameType 
		{
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}

        /// <summary>
        /// Gets or sets the symbol time when to take the digital demodulation.
        /// </summary>
        /// <value>A <value>double</value>.</value>
		public virtual double SymbolTimeAdjust 
		{
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}
      
        /// <summary>
        /// Gets or sets the preamble search length.
        /// </summary>
		/// <value>A <see cref="double"/>. </value>
        /// <remarks>
		/// This is computed automatically upon measurement setting change unless <see cref="DigDemod802_16OFDMA.SyncSearchLenAuto"/> is false(0)
        public virtual double SyncSearchLen 
		{
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}

        /// <summary>
        /// The SyncSearchLen and PreDemodRegion docs tie to this flag: SyncSearchLen is recomputed
        /// automatically unless it is false, and PreDemodRegion is used only when it is set.
        /// </summary>
        public virtual bool SyncSearchLenAuto 
		{
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}
     
        /// <summary>
        /// Gets or sets the preamble search delay.
        /// </summary>
        /// <value>A <value>double</value>.</value>
        public virtual double SyncSearchOffset 
		{
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}
      
        /// <summary>
        /// Gets or sets the MCS for the uplink bursts.  The uplink bursts contain subscriber station to base station signal
        /// </summary>
        /// <value>A <see cref="UcdMcsType"/>.</value>
		public virtual UcdMcsType UcdBurstProfileUIUC(int indx)
		{
			// As with DcdBurstProfileDIUC, this pair of overloads reads and writes the uplink MCS
			// at indx.
			throw new NotImplementedException();
		}
		public virtual void UcdBurstProfileUIUC(int indx, UcdMcsType newval)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets the uplink zone for the digdemod measurement.
        /// </summary>
        /// <value>An <see cref="OfdmaUplinkZone"/></value>
        public virtual OfdmaUplinkZone UplinkZone 
		{
			get
            {
                throw new NotImplementedException();
            }
		}
      
        /// <summary>
        /// Gets or sets which antenna is selected for analysis.
        /// </summary>
        /// <value>If True(1), OFDMA.Antenna is used for analysis. 	
        /// <remarks>where multiple IQ streams are available (e.g. in MIMO configurations).</remarks>
        public virtual bool UseAntenna 
		{
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}

        /// <summary>
        /// Like every other member of this class, this throws NotImplementedException until a
        /// subclass overrides it.
        /// </summary>
        public virtual bool UseBoostingLevels 
		{
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}
      
        /// <summary>
        /// Gets or sets whether or not to use the default adviance settings. 
        /// </summary>
        public virtual bool UseDefaultAdvSettings 
		{
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}
      
        /// <summary>
        /// Gets or sets the ability to enable the use of the measurement region markers.
        /// </summary>
        /// <value>If True(1), <see cref="Measurement.MeasOffset"/> and <see cref="Measurement.MeasInterval"/> are used to search for the sync preamble. (This also applies to pulse-modulated SAPERATE signals)
		/// <remarks>N/A for Channel Response and Constallation measurements. On.
        public virtual bool UseMeasurementRegion 
		{
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}
  
        /// <summary>
        /// This throws NotImplementedException until a subclass overrides it.
        /// </summary>
        public virtual bool UseD2DlPuscSubch 
		{
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}
		
        /// <summary>
        /// Gets or sets the use equalizer smoothing.
        /// </summary>
        /// <value>If True(1), smoothing of flat, spectrally uniform data tones is enabled (MobileWiMax only). 
		public virtual bool UseEqualizerSmoothing 
		{
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}
      
        /// <summary>
        /// Gets or sets to use the matrix decoder for digital demodulation.
        /// </summary>
        /// <value>True - matrix decoding is enabled (for MIMO configurations)</value>
        public virtual bool UseMatrixDecoder 
		{
			get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
		}
        #endregion Properties
    }
}
