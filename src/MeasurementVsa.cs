/*
 * Presents the VSA measurement through the abstract Measurement API. Actions and settings such as
 * Start, Pause, Continuous and UpdateEnable are forwarded to the automation Measurement object,
 * which obj fetches from the application on each use. The configuration groups, such as Frequency,
 * Time, Inputs and the demodulation variants, come instead from the base class's CachedObject.
 * They are keyed by the Vsa wrapper type and cast to that type.
 */
namespace Agilent.Vsa.Instrument
{
using System.ComponentModel;
using System.Windows.Forms;


	internal class MeasurementVsa : Measurement
	{
        /// <summary>
        /// Read again through the application wrapper on every call. _oApp must be an
        /// ApplicationVsa for the cast to succeed.
        /// </summary>
        private TallalorVsaVector.Measurement obj
        {
            get
            {
                return ((TallalorVsaVector._Application)((ApplicationVsa)_oApp).obj).Measurement;
            }
        }


        internal MeasurementVsa(Application oApp)
            : base(oApp)
        { }

        /// <summary>
        /// Each group casts CachedObject's result to its Vsa type, so the object returned for a
        /// type key must be of that type. A mismatch throws InvalidCastException at the first
        /// access of that group.
        /// </summary>
        public override AnalogDemod AnalogDemod
{ get { return (AnalogDemodVsa)CachedObject(typeof(AnalogDemodVsa)); } }        
        public override Average	Average
{ get { return (AverageVsa)CachedObject(typeof(AverageVsa)); } }
        public override Calibration	Calibration
{ get { return (CalibrationVsa)CachedObject(typeof(CalibrationVsa)); } }
        public override void  Continue()
{            ((TallalorVsaVector._Measurement)obj).Continue();}
        public override bool  Continuous
{ get { return (bool)((TallalorVsaVector._Measurement)obj).Continuous;  }
            set { ((TallalorVsaVector._Measurement)obj).Continuous = value; }
    }
        public override DataRegs DataRegs
{ get { return (DataRegsVsa)CachedObject(typeof(DataRegsVsa)); } }
        public override void  Default()
{            ((TallalorVsaVector._Measurement)obj).Default();}
        /// <summary>
        /// DemodConfig converts between Measurement.DemodConfigType and MsmtDemodConfigType by
        /// numeric value, so both enums must keep matching numbers.
        /// </summary>
        public override Measurement.DemodConfigType  DemodConfig
{ get { return (Measurement.DemodConfigType)((TallalorVsaVector._Measurement)obj).DemodConfig;  }
            set { ((TallalorVsaVector._Measurement)obj).DemodConfig = (TallalorVsaVector.MsmtDemodConfigType)value; }
    }
        public override DigDemod DigDemod
{ get { return (DigDemodVsa)CachedObject(typeof(DigDemodVsa)); } }
        public override DigDemod1xEVDO DigDemod1xEVDO
{ get { return (DigDemod1xEVDOVsa)CachedObject(typeof(DigDemod1xEVDOVsa)); } }
        /// <summary>
        /// The attribute hides DigDemod3G from editor completion lists in their default view; it
        /// does not change what the property returns.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public override DigDemod3G DigDemod3G
{ get { return (DigDemod3GVsa)CachedObject(typeof(DigDemod3GVsa)); } }
        public override DigDemod3GPP DigDemod3GPP
{ get { return (DigDemod3GPPVsa)CachedObject(typeof(DigDemod3GPPVsa)); } }
        public override DigDemod802_16OFDM DigDemod802_16OFDM
{ get { return (DigDemod802_16OFDMVsa)CachedObject(typeof(DigDemod802_16OFDMVsa)); } }
        public override DigDemodOFDM11n DigDemodOFDM11n
{ get { return (DigDemodOFDM11nVsa)CachedObject(typeof(DigDemodOFDM11nVsa)); } }
        public override DigDemodRFID DigDemodRFID
{ get { return (DigDemodRFIDVsa)CachedObject(typeof(DigDemodRFIDVsa)); } }
        public override DigDemod802_16OFDMA DigDemod802_16OFDMA
{ get { return (DigDemod802_16OFDMAVsa)CachedObject(typeof(DigDemod802_16OFDMAVsa)); } }
        public override DigDemodCdma2000 DigDemodCdma2000
{ get { return (DigDemodCdma2000Vsa)CachedObject(typeof(DigDemodCdma2000Vsa)); } }
        public override DigDemodDSSS DigDemodDSSS
{ get { return (DigDemodDSSSVsa)CachedObject(typeof(DigDemodDSSSVsa)); } }
        /// <summary>
        /// Cast straight to DigDemodLTE rather than to the Vsa type like the other groups; the result
        /// must still be a DigDemodLTE, or the cast throws at run time.
        /// </summary>
        public override DigDemodLTE DigDemodLTE
{ get { return (DigDemodLTE)CachedObject(typeof(DigDemodLTEVsa)); } }
        public override DigDemodMBOFDM DigDemodMBOFDM
{ get { return (DigDemodMBOFDMVsa)CachedObject(typeof(DigDemodMBOFDMVsa)); } }
        public override DigDemodOFDM DigDemodOFDM
{ get { return (DigDemodOFDMVsa)CachedObject(typeof(DigDemodOFDMVsa)); } }
        public override DigDemodSAM DigDemodSAM
{ get { return (DigDemodSAMVsa)CachedObject(typeof(DigDemodSAMVsa)); } }
        public override DigDemodTDSCDMA DigDemodTDSCDMA
{ get { return (DigDemodTDSCDMAVsa)CachedObject(typeof(DigDemodTDSCDMAVsa)); } }
        public override DigDemodTEDS DigDemodTEDS
{ get { return (DigDemodTEDSVsa)CachedObject(typeof(DigDemodTEDSVsa)); } }
        public override void  Disconnect()
{            ((TallalorVsaVector._Measurement)obj).Disconnect();}
        public override Frequency Frequency
{ get { return (FrequencyVsa)CachedObject(typeof(FrequencyVsa)); } }
        public override Hardware Hardware
{ get { return (HardwareVsa)CachedObject(typeof(HardwareVsa)); } }
        public override void  Initialize()
{            ((TallalorVsaVector._Measurement)obj).Initialize();}
        public override Inputs Inputs
{ get { return (InputsVsa)CachedObject(typeof(InputsVsa)); } }
        public override void  Pause()
{            ((TallalorVsaVector._Measurement)obj).Pause();}
        /// <summary>
        /// File names are passed on as given, with no path check made here.
        /// </summary>
        public override void  RecallFile(string filename)
{            ((TallalorVsaVector._Measurement)obj).RecallFile(filename);}
        public override void  RecallSignalStudioFile(string filename, bool frameDefOnly)
{            ((TallalorVsaVector._Measurement)obj).RecallSignalStudioFile(filename, frameDefOnly);}
        public override void  Record()
{            ((TallalorVsaVector._Measurement)obj).Record();}
        public override void  Reset()
{ ((TallalorVsaVector._Measurement)obj).Reset();}
        public override void  SaveFile(string filename)
{ ((TallalorVsaVector._Measurement)obj).SaveFile(filename);}
        public override Source Source
{ get { return (SourceVsa)CachedObject(typeof(SourceVsa)); } }
        public override void  Start()
{ ((TallalorVsaVector._Measurement)obj).Start();}
        /// <summary>
        /// Status is the only group here that passes this measurement to CachedObject as a second
        /// argument.
        /// </summary>
        public override Status Status
{ get { return (StatusVsa)CachedObject(typeof(StatusVsa), this); } }
        public override void  Suspend()
{ ((TallalorVsaVector._Measurement)obj).Suspend();}
        public override Time Time
{ get { return (TimeVsa)CachedObject(typeof(TimeVsa)); } }
        public override bool  UpdateEnable
{ get { return (bool)((TallalorVsaVector._Measurement)obj).UpdateEnable;  }
            set { ((TallalorVsaVector._Measurement)obj).UpdateEnable = value; }
    }
        /// <summary>
        /// The timeout is forwarded unchanged. Its unit and what happens when it expires are up to
        /// the automation call.
        /// </summary>
        public override void  WaitForMeasDone(int timeout)
{ ((TallalorVsaVector._Measurement)obj).WaitForMeasDone(timeout);}
    }
}
