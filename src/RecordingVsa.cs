/*
 * RecordingVsa carries out the Recording contract against the analyzer's COM automation model. It
 * reaches the recording object through the application's measurement inputs and forwards every
 * property and method to it. Enum values cross the boundary by numeric cast, and the trigger comes
 * from the inherited CachedObject helper rather than the COM chain.
 */
using System.ComponentModel;

namespace Agilent.Vsa.Instrument
{
    #region class Recording

    internal class RecordingVsa : Recording
    {
        /// <summary>
        /// Resolved afresh on each access: application, then Measurement, then Inputs, then
        /// Recording, with each hop cast to its COM interface. Nothing is stored, so every getter
        /// and setter below repeats this walk.
        /// </summary>
        private AgtVsaVector.Recording obj
        {
            get
            {
                return ((AgtVsaVector._Inputs)((AgtVsaVector._Measurement)((AgtVsaVector._Application)((ApplicationVsa)_oApp).obj).Measurement).Inputs).Recording;
            }
        }

        internal RecordingVsa(Application oApp)
            : base(oApp)
        {
        }

        public override double PlayCenter
        {
            get
            {
                // Each member casts obj to the _Recording interface to reach the member. A COM
                // failure surfaces to the caller as an exception, since nothing here catches it.
                return ((AgtVsaVector._Recording)obj).PlayCenter;
            }
        }

        public override int PlayChannels
        {
            get
            {
                return ((AgtVsaVector._Recording)obj).PlayChannels;
            }
        }

        public override double PlayDelay
        {
            get
            {
                return ((AgtVsaVector._Recording)obj).PlayDelay;
            }
        }

        public override bool PlayLoop
        {
            get
            {
                return ((AgtVsaVector._Recording)obj).PlayLoop;
            }

            // Writes go straight to the analyzer and no local copy is kept, so reading PlayLoop
            // back asks the analyzer again.
            set
            {
                ((AgtVsaVector._Recording)obj).PlayLoop = value;
            }
        }

        public override double PlayMaxSpan
        {
            get
            {
                return ((AgtVsaVector._Recording)obj).PlayMaxSpan;
            }
        }

        public override int PlayPoints
        {
            get
            {
                return ((AgtVsaVector._Recording)obj).PlayPoints;
            }
        }

        public override double PlaySampleRate
        {
            get
            {
                return ((AgtVsaVector._Recording)obj).PlaySampleRate;
            }
        }

        public override double PlaySpan
        {
            get
            {
                return ((AgtVsaVector._Recording)obj).PlaySpan;
            }
        }

        /// <summary>
        /// PlayStart and PlayStop are passed through unchecked; no ordering between them is
        /// enforced on this side.
        /// </summary>
        public override int PlayStart
        {
            get
            {
                return ((AgtVsaVector._Recording)obj).PlayStart;
            }

            set
            {
                ((AgtVsaVector._Recording)obj).PlayStart = value;
            }
        }

        public override int PlayStop
        {
            get
            {
                return ((AgtVsaVector._Recording)obj).PlayStop;
            }

            set
            {
                ((AgtVsaVector._Recording)obj).PlayStop = value;
            }
        }

        public override bool PlayZoom
        {
            get
            {
                return ((AgtVsaVector._Recording)obj).PlayZoom;
            }
        }

        public override int Position
        {
            get
            {
                return ((AgtVsaVector._Recording)obj).Position;
            }

            set
            {
                ((AgtVsaVector._Recording)obj).Position = value;
            }
        }

        /// <summary>
        /// Both arguments go to the analyzer unchanged, including a null or empty format.
        /// </summary>
        public override void RecallFile(string filename, string format)
        {
            ((AgtVsaVector._Recording)obj).RecallFile(filename, format);
        }

        public override double RecLen
        {
            get
            {
                return ((AgtVsaVector._Recording)obj).RecLen;
            }
        }

        public override Recording.LengthUnitType RecLenUnit
        {
            get
            {
                // The analyzer's unit value is cast by number, so Second, Record and Point must
                // match its numbering. An unmatched value still casts and yields an unnamed
                // LengthUnitType.
                return (Recording.LengthUnitType)((AgtVsaVector._Recording)obj).RecLenUnit;
            }
        }

        public override bool RecMaxLen
        {
            get
            {
                return ((AgtVsaVector._Recording)obj).RecMaxLen;
            }

            set
            {
                ((AgtVsaVector._Recording)obj).RecMaxLen = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public override double RecMaxLenSec
        {
            get
            {
                return ((AgtVsaVector._Recording)obj).RecMaxLenSec;
            }
        }

        public override bool RecSettle
        {
            get
            {
                return ((AgtVsaVector._Recording)obj).RecSettle;
            }

            set
            {
                ((AgtVsaVector._Recording)obj).RecSettle = value;
            }
        }

        public override string SavedFile
        {
            get
            {
                return ((AgtVsaVector._Recording)obj).SavedFile;
            }
        }

        /// <summary>
        /// The shorter SaveFile overloads in Recording all end here, arriving with an empty format
        /// and saveHeader true unless the caller supplied them.
        /// </summary>
        public override void SaveFile(string filename, string format, bool saveHeader)
        {
            ((AgtVsaVector._Recording)obj).SaveFile(filename, format, saveHeader);
        }

        public override void SaveFileEx(string filename, string format, bool saveHeader, bool measFreq, bool playTime)
        {
            ((AgtVsaVector._Recording)obj).SaveFileEx(filename, format, saveHeader, measFreq, playTime);
        }

        /// <summary>
        /// The unit is converted to VsaTimeUnits by numeric cast; for example, Point (2) becomes
        /// that type's value 2, so both enums must keep the same order.
        /// </summary>
        public override void SetRecLen(double len, Recording.LengthUnitType unit)
        {
            ((AgtVsaVector._Recording)obj).SetRecLen(len, (AgtVsaVector.VsaTimeUnits)unit);
        }

        public override string TempFile
        {
            get
            {
                return ((AgtVsaVector._Recording)obj).TempFile;
            }

            set
            {
                ((AgtVsaVector._Recording)obj).TempFile = value;
            }
        }

        /// <summary>
        /// Returns the TriggerVsa that the inherited CachedObject helper provides for that type,
        /// passing this recording as its second argument.
        /// </summary>
        public override Trigger Trigger
        {
            get
            {
                return (TriggerVsa)CachedObject(typeof(TriggerVsa), this);
            }
        }
    }
    #endregion
}
