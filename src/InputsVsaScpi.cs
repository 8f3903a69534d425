/*
 * Input configuration with a single fixed channel setup and IQ channels always reported coupled;
 * writes to both are ignored. The data source is the recording playback enable flag: on means
 * Recording, off means Hardware. Channel, recording and trigger objects come from the object
 * cache, with the trigger given this Inputs instance, and UserInput is null.
 */
namespace Agilent.Vsa.Instrument
{
    class InputsVsaScpi : Inputs
    {
        private ApplicationVsaScpi app { get { return (ApplicationVsaScpi)_oApp; } }
        internal InputsVsaScpi(Application oApp) : base(oApp){}

        public override ChannelConfigType ChannelConfig
        {
            get
            {
                return Inputs.ChannelConfigType.One;
            }
            set
            {
            }
        }

        public override bool CoupleIQChannels
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        public override Inputs.DataFromType DataFrom
        {
            get
            {
                if (app.ReadBool(":DIAG:REC:PLAY:ENAB"))
                    return DataFromType.Recording;
                return DataFromType.Hardware;
            }
            set
            {
                // Any value other than Recording, not just Hardware, turns playback off.
                app.Write(":DIAG:REC:PLAY:ENAB", value == DataFromType.Recording);
            }
        }

        public override InpChannels InpChannels
        {
            get
            {
                return (InpChannelsVsaScpi)CachedObject(typeof(InpChannelsVsaScpi));
            }
        }

        public override Recording Recording
        {
            get
            {
                return (RecordingVsaScpi)CachedObject(typeof(RecordingVsaScpi));
            }
        }

        public override Trigger Trigger
        {
            get
            {
                return (TriggerVsaScpi)CachedObject(typeof(TriggerVsaScpi), this);
            }
        }

        public override UserInput UserInput
        {
            get
            {
                return null;
            }
        }
    }
}
