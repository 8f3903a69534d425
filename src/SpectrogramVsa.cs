
/*
 * SpectrogramVsa binds the Spectrogram contract to the spectrogram of one display trace in the
 * analyzer's COM model, picking the trace by the index stored at construction. Properties forward
 * directly. Lookups that take arguments go through the get_ accessor methods that COM interop
 * generates for parameterised properties, and array results are cast from the returned objects.
 */
namespace Agilent.Vsa.Instrument
{
    #region class Spectrogram

    internal class SpectrogramVsa : Spectrogram
    {
        /// <summary>
        /// Walks application, Display and Traces, then indexes with the short _index on every
        /// access, so each call uses whatever trace sits at that index when it runs.
        /// </summary>
        private AgtVsaVector.Spectrogram obj
        {
            get
            {
                return ((AgtVsaVector._Trace)((AgtVsaVector._Traces)((AgtVsaVector._Display)((AgtVsaVector._Application)((ApplicationVsa)_oApp).obj).Display).Traces)[_index]).Spectrogram;
            }
        }

        internal SpectrogramVsa(Application oApp, int index)
            : base(oApp, index)
        {
        }

        public override int ColorCount
        {
            get
            {
                return ((AgtVsaVector._Spectrogram)obj).ColorCount;
            }
        }

        public override Spectrogram.ColorMapType ColorMap
        {
            get
            {
                // Cast by number from VsaColorMap, so a value outside ColorMapType's members still
                // converts and reports an unnamed enum value.
                return (Spectrogram.ColorMapType)((AgtVsaVector._Spectrogram)obj).ColorMap;
            }

            set
            {
                ((AgtVsaVector._Spectrogram)obj).ColorMap = (AgtVsaVector.VsaColorMap)value;
            }
        }

        public override int Count
        {
            get
            {
                return ((AgtVsaVector._Spectrogram)obj).Count;
            }
        }

        public override double[] DataAtScan(int scan)
        {
            // The scan passes through unchanged with a fixed second argument of 5. The returned
            // object must already be a double array, or the cast throws InvalidCastException.
            return (double[])((AgtVsaVector._Spectrogram)obj).get_DataAtScan(scan, (short)5);
        }

        public override double DurationScans(int firstScan, int numScans)
        {
            // Forwarded as is; neither the start scan nor the count is validated here.
            return ((AgtVsaVector._Spectrogram)obj).get_DurationScans(firstScan, numScans);
        }

        public override double Enhance
        {
            get
            {
                return ((AgtVsaVector._Spectrogram)obj).Enhance;
            }

            set
            {
                ((AgtVsaVector._Spectrogram)obj).Enhance = value;
            }
        }

        public override int First
        {
            get
            {
                return ((AgtVsaVector._Spectrogram)obj).First;
            }
            // Nothing on this side links First to IsFirstAuto; each is forwarded on its own.
            set
            {
                ((AgtVsaVector._Spectrogram)obj).First = value;
            }
        }

        public override int FirstOnTrace
        {
            get
            {
                return ((AgtVsaVector._Spectrogram)obj).FirstOnTrace;
            }
        }

        public override double Height
        {
            get
            {
                return ((AgtVsaVector._Spectrogram)obj).Height;
            }

            set
            {
                ((AgtVsaVector._Spectrogram)obj).Height = value;
            }
        }

        public override int HeightOnTrace
        {
            get
            {
                return ((AgtVsaVector._Spectrogram)obj).HeightOnTrace;
            }
        }

        public override bool IsFirstAuto
        {
            get
            {
                return ((AgtVsaVector._Spectrogram)obj).IsFirstAuto;
            }

            set
            {
                ((AgtVsaVector._Spectrogram)obj).IsFirstAuto = value;
            }
        }

        public override bool IsHeightAuto
        {
            get
            {
                return ((AgtVsaVector._Spectrogram)obj).IsHeightAuto;
            }

            set
            {
                ((AgtVsaVector._Spectrogram)obj).IsHeightAuto = value;
            }
        }

        public override int Last
        {
            get
            {
                return ((AgtVsaVector._Spectrogram)obj).Last;
            }
        }

        public override double[] MapColorData
        {
            get
            {
                // Uses the same fixed argument 5 as DataAtScan; the colour data comes back as an
                // object and is cast to double[].
                return (double[])((AgtVsaVector._Spectrogram)obj).get_MapColorData((short)5);
            }
        }

        public override int MaxCount
        {
            get
            {
                return ((AgtVsaVector._Spectrogram)obj).MaxCount;
            }

            set
            {
                ((AgtVsaVector._Spectrogram)obj).MaxCount = value;
            }
        }

        public override int ScanAtTime(double sec)
        {
            // ScanAtTime and its variants below are read-only indexed properties on the COM side.
            // They are reached through their get_ methods, with the time and any start scan passed
            // unchanged.
            return ((AgtVsaVector._Spectrogram)obj).get_ScanAtTime(sec);
        }

        public override int ScanAtTimeAfterScan(double sec, int firstScan)
        {
            return ((AgtVsaVector._Spectrogram)obj).get_ScanAtTimeAfterScan(sec, firstScan);
        }

        public override int ScanAtTimeTrace(double sec)
        {
            return ((AgtVsaVector._Spectrogram)obj).get_ScanAtTimeTrace(sec);
        }

        public override int ScansDuration(int firstScan, double duration)
        {
            // Takes a start scan and a duration and returns a scan count as an int, mirroring
            // DurationScans in the other direction.
            return ((AgtVsaVector._Spectrogram)obj).get_ScansDuration(firstScan, duration);
        }

        public override int ScansOnTrace
        {
            get
            {
                return ((AgtVsaVector._Spectrogram)obj).ScansOnTrace;
            }
        }

        public override double Threshold
        {
            get
            {
                return ((AgtVsaVector._Spectrogram)obj).Threshold;
            }

            set
            {
                ((AgtVsaVector._Spectrogram)obj).Threshold = value;
            }
        }

        public override double TimeAtScan(int scan)
        {
            // Converts a scan number to its time through the indexed TimeAtScan property.
            return ((AgtVsaVector._Spectrogram)obj).get_TimeAtScan(scan);
        }

        public override bool Visible
        {
            get
            {
                return ((AgtVsaVector._Spectrogram)obj).Visible;
            }

            // Visibility changes go to the analyzer at once; no local state is kept, matching
            // every other setter here.
            set
            {
                ((AgtVsaVector._Spectrogram)obj).Visible = value;
            }
        }
    }
    #endregion
}
