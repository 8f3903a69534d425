/*
 * Carries out playback settings and triggering over SCPI through ApplicationVsaScpi.
 * RecordingVsaScpi exposes loop and file-load commands under :DIAG and creates its trigger with
 * itself as origin. TriggerVsaScpi checks whether its origin is a Recording to choose between the
 * playback trigger commands and the live :TRIG commands. For live access the command prefix
 * depends on the source currently set on the instrument, so most live trigger properties query the
 * source first.
 */
using Ivi.Visa.Interop;
using Agilent.Vsa.AgtVsaScalar;

namespace Agilent.Vsa.Instrument
{
    #region RecordingVsaScpi

    internal class RecordingVsaScpi : Recording
    {
        private ApplicationVsaScpi app
            { get { return (ApplicationVsaScpi)_oApp; } }

        internal RecordingVsaScpi(Application oApp) : base(oApp)
            { }

        /// <summary>
        /// Playback is reported as a single channel.
        /// </summary>
        public override int PlayChannels
            { get { return 1; } }

        public override bool PlayLoop
        {
            get { return app.ReadBool(":DIAG:REC:PLAY:LOOP"); }
            set { app.Write(":DIAG:REC:PLAY:LOOP", value); }
        }

        public override void RecallFile(string filename, string format)
        {
            app.Write(":DIAG:LOAD:REC", filename, true);
        }

        /// <summary>
        /// The trigger is created with this recording as origin, and that origin is what routes its
        /// commands to the playback settings.
        /// </summary>
        public override Trigger Trigger
            { get { return (TriggerVsaScpi)CachedObject(typeof(TriggerVsaScpi), this); } }
    }

    #endregion RecordingVsaScpi

    #region TriggerVsaScpi

    internal class TriggerVsaScpi : Trigger
    {
        private ApplicationVsaScpi app
            { get { return (ApplicationVsaScpi)_oApp; } }

        /// <summary>
        /// Decides between playback and live trigger commands for every property below.
        /// </summary>
        private bool IsRecording
            { get { return (_origin is Recording); } }

        private string TRIG_PLAY
            { get { return ":DIAG:REC:PLAY:"; } }

        /// <summary>
        /// Values 0 to 3 index TrigSourceEnums; Count has no entry there.
        /// </summary>
        private enum TrigSource
        { 
            Free = 0, 
            Channel = 1, 
            Magnitude = 2, 
            External1 = 3, 
            Count = 4
        }
 
        private string[] TrigSourceEnums = 
            { "IMM", "CHAN", "VID", "EXT1" };

        private string[] SlopeTypeEnums =
            { "NEG", "POS" };

        private string[] HoldoffStyleEnums =
            { "CONV", "BEL", "ABOV" };

        internal TriggerVsaScpi(Application oApp, AnalyzerBase origin) : base(oApp, origin)
        {}

        private TrigSource TriggerSource
        {
            get { return (TrigSource)app.ReadEnum(TRIG_SOURCE, TrigSourceEnums); }
            set { app.Write(TRIG_SOURCE, (int)value, TrigSourceEnums); }
        }

        /// <summary>
        /// Each live access queries the current source first. An external source uses the EXT1
        /// prefix, and every other source uses the VID prefix.
        /// </summary>
        private string TRIG_PREFIX
        {
            get
            {
                // if recording, use playback trigger
                if (IsRecording)
                    return TRIG_PLAY;

                // any source other than external uses the magnitude
                // trigger settings, so the remainder of the logic will work properly
                if (TriggerSource == TrigSource.External1)
                    return ":TRIG:" + TrigSourceEnums[(int) TrigSource.External1] + ":";
                else
                    return ":TRIG:" + TrigSourceEnums[(int) TrigSource.Magnitude] + ":";
            }
        }

        public override int Channel
        {
            get { return 1; }
            set { }
        }

        /// <summary>
        /// During playback this reads true and writes are ignored.
        /// </summary>
        private bool DelayState
        {
            get
            {
                if (IsRecording)
                    return true;

                return app.ReadBool(TRIG_PREFIX + "DEL:STAT");
            }
            set
            {
                if (IsRecording)
                    return;

                app.Write(TRIG_PREFIX + "DEL:STAT", value);
            }
        }

        public override double Delay
        {
            get { return app.ReadDouble(TRIG_PREFIX + "DEL"); }

            // Writes the delay, then enables it only for a nonzero value, so writing 0.0 turns
            // delay off; during playback the enable step is skipped.
            set
            {
                app.Write(TRIG_PREFIX + "DEL", value);
                DelayState = (value != 0.0);
            }
        }

        /// <summary>
        /// Uses the EXT1 level directly, whatever the current source; playback reads 0.0 and
        /// ignores writes.
        /// </summary>
        public override double ExtLevel
        {
            get
            {
                if (IsRecording)
                    return 0.0; // this is read-only in playback

                // trigger level command is misleading, used only
                // for external trigger level
                return app.ReadDouble(":TRIG:EXT1:LEV"); 
            }

            set
            {
                if (IsRecording)
                    return; // this is read-only during playback

                app.Write(":TRIG:EXT1:LEV", value);
            }
        }

        /// <summary>
        /// During playback there is no holdoff on/off switch; it reports on and ignores writes.
        /// </summary>
        private bool HoldoffState
        {
            get
            {
                if (IsRecording)
                    return true;

                return app.ReadBool(TRIG_PREFIX + "HOLD:STAT");
            }
            set
            {
                if (IsRecording)
                    return;

                app.Write(TRIG_PREFIX + "HOLD:STAT", value);
            }
        }

        public override double Holdoff
        {
            get { return app.ReadDouble(TRIG_PREFIX + "HOLD"); }
            set { app.Write(TRIG_PREFIX + "HOLD", value); }
        }

        /// <summary>
        /// Read back by position in HoldoffStyleEnums, so that array's order must match
        /// HoldoffStyleType.
        /// </summary>
        public override HoldoffStyleType HoldoffStyle
        {
            get
            {
                // no holdoff style during playback
                if (IsRecording)
                    return HoldoffStyleType.Conventional;

                return (HoldoffStyleType)app.ReadEnum(
                    TRIG_PREFIX + "HOLD:TYP", HoldoffStyleEnums);
            }
            set
            {
                if (IsRecording)
                    return;

                app.Write(TRIG_PREFIX + "HOLD:TYP", (int)value, HoldoffStyleEnums);
            }
        }

        /// <summary>
        /// Only used during playback; live reads return 0.0 and live writes are dropped.
        /// </summary>
        public override double Level
        {
            get
            {
                if (IsRecording)
                    return app.ReadDouble(TRIG_PLAY + "TRIG:LEV");
                else
                    return 0.0; // use ExtLevel for external trigger level:
                                // this command is confusing
            }
            set
            {
                if (IsRecording)
                    app.Write(TRIG_PLAY + "TRIG:LEV", value);
            }
        }

        /// <summary>
        /// Uses the playback MAGL command or the live VID level, whatever the current live source.
        /// </summary>
        private string TRIG_MAG_LEVEL
        {
            get
            {
                if (IsRecording)
                    return TRIG_PLAY + "TRIG:MAGL";
                else
                    return ":TRIG:VID:LEV";
            }
        }

        public override double MagLevel
        {
            get { return app.ReadDouble(TRIG_MAG_LEVEL); }
            set { app.Write(TRIG_MAG_LEVEL, value); }
        }

        public override SlopeType Slope
        {
            get { return (SlopeType)app.ReadEnum(TRIG_PREFIX + "SLOP", SlopeTypeEnums); }
            set { app.Write(TRIG_PREFIX + "SLOP", (int)value, SlopeTypeEnums); }
        }

        /// <summary>
        /// Command used by TriggerSource: live it is app.TRIG followed by SOUR, and during playback
        /// it is the playback trigger type.
        /// </summary>
        private string TRIG_SOURCE
        {
            get
            {
                // trigger source is read-only during playback
                if (IsRecording)
                    return app.DIAG + "REC:PLAY:TRIG:TYPE";
                else
                    return app.TRIG + "SOUR";
            }
        }

        public override StyleType Style
        {
            get { return (StyleType)TriggerSource; }
            set
            {
                // Values above External are clamped to it, then cast by number to TrigSource, so
                // the StyleType numbering must line up with TrigSource.
                if ((int)value > (int)StyleType.External)
                    value = StyleType.External;

                TriggerSource = (TrigSource)value;

                // Re-reads the source after writing it; delay and holdoff are enabled for any
                // source other than Free, and both writes are skipped during playback.
                bool active = (TriggerSource != TrigSource.Free);
                DelayState = active;
                HoldoffState = active;
            }
        }
    }

    #endregion TriggerVsaScpi
}
