/*
 * Serves recorded trace data from up to two data files in place of a live instrument. FileContents
 * parses one file's tagged matrices into input settings, an X axis and one or two Y arrays, checks
 * that they agree, and reloads only when the name or the file's write time changes.
 * ApplicationFile keeps one FileContents per slot and hands out the safe-mode object tree as small
 * views that read back through the application. Channel numbers are 1-based and InxAtChan maps
 * each one onto a slot and onto Y or Y2. TraceFile.RawData returns null until TimeFile.Points is
 * positive and MainLen is long enough to round to at least one point.
 */
using System;
using System.IO;
using Agilent.Vsa.IO;

namespace Agilent.Vsa.Instrument
{
    /// <summary>
    /// Holds one loaded file in public fields written directly by the FileName setter; Clear is
    /// what restores defaults before each load and after a failed one.
    /// </summary>
    internal class FileContents
    {
        public bool InputZoom;
        public double InputCenter;
        /// <summary>
        /// Index 0 belongs to Y and index 1 to Y2; InpChannelFile.Range indexes these arrays with
        /// the value returned by InxAtChan.
        /// </summary>
        public double[] InputRange = new double[2];
        public double[] InputRefImped = new double[2];
        public double XStart;
        public double XDelta;
        /// <summary>
        /// The file stores this as a double, and the load truncates it to short.
        /// </summary>
        public short XDomain;
        public string XUnit;
        public string YUnit;
        /// <summary>
        /// Caps the values read per array; a complex matrix is capped at this many pairs, giving up
        /// to twice as many doubles.
        /// </summary>
        public const int PointsMax = 100000;
        public double FreqValidMax;
        public double FreqValidMin;
        /// <summary>
        /// Real data holds one double per point; complex data holds interleaved real and imaginary
        /// pairs, so its length is twice the point count.
        /// </summary>
        public double[] Y;
        public bool IsYComplex;
        /// <summary>
        /// Same layout as Y; a load succeeds only if Y2 matches Y in complexity and length.
        /// </summary>
        public double[] Y2;
        public bool IsY2Complex;
        private string _fileName;
        /// <summary>
        /// Captured after a successful load and compared when the same name is set again, to detect
        /// that the file changed on disk.
        /// </summary>
        private DateTime _fileTime;

        public FileContents()
        {
            Clear();
        }

        /// <summary>
        /// Counts points, not doubles; for example, a complex Y of length 2000 gives 1000, and a
        /// null Y gives 0.
        /// </summary>
        public int YPoints
        {
            get
            {
                if (Y == null) { return 0; }
                return Y.Length / (IsYComplex ? 2 : 1);
            }
        }

        public int Y2Points
        {
            get
            {
                if (Y2 == null) { return 0; }
                return Y2.Length / (IsY2Complex ? 2 : 1);
            }
        }

        /// <summary>
        /// Runs from the constructor, at the start of every load and on a failed load; the
        /// two-element arrays are kept and only their elements are reset.
        /// </summary>
        public void Clear()
        {
            InputZoom = false; InputCenter = 0; InputRange[0] = InputRange[1] = 1.0;
            InputRefImped[0] = InputRefImped[1] = 50.0;
            XStart = 0.0; XDelta = 1.0; XDomain = 0; XUnit = ""; YUnit = "";
            FreqValidMin = FreqValidMax = 0;
            Y = null; IsYComplex = false; Y2 = null; IsY2Complex = false;
            _fileName = ""; _fileTime = DateTime.MinValue;
        }
     
        /// <summary>
        /// Takes a header that has already been read and then reads its data. isComplex is set
        /// before the empty check, so a zero-length complex matrix leaves the flag true while y
        /// keeps its earlier value, which is null after Clear.
        /// </summary>
        void ReadDoubleArray(KeyMatrixReader m, KeyMatrix mat, ref double[] y, ref bool isComplex)
        {
            int points = 0;
            isComplex = mat.IsComplex;

            if ((points = mat.NumValues) > PointsMax) { points = PointsMax; }
            if (points <= 0) { return; }
            // Reads from offset 0 and replaces the header matrix with the data matrix; the values
            // below come from this data matrix.
            mat = m.ReadMatData(0, points);
            if (isComplex)
            {
                //Interleave real & imag while reading
                y = new double[2 * points];
                // For 3 points, y gets 6 doubles in the order re0, im0, re1, im1, re2, im2.
                for (int i = 0, j = 0; i < points; i++)
                {
                    y[j++] = mat.DoubleVal(i, ComplexPart.Real);
                    y[j++] = mat.DoubleVal(i, ComplexPart.Imag);
                }
            }
            else
            {
                y = new double[points];
                for (int i = 0; i < points; i++) { y[i] = mat.DoubleVal(i); }
            }
        }

        public DateTime FileTime { get { return _fileTime; } }

        /// <summary>
        /// Returns a length in doubles, not points, and 0 for null; callers use it as a null-safe
        /// "has data" test.
        /// </summary>
        public static int DblLength(double[] arr)
        {
            return arr == null ? 0 : arr.Length;
        }

        /// <summary>
        /// Setting loads the file; setting the same name again is a no-op unless the file's write
        /// time changed. An empty name just clears. A file that fails to load leaves everything
        /// cleared, its name included, and the error is thrown on.
        /// </summary>
        public string FileName
        {
            get { return _fileName; }
            set
            {
                DateTime fTime;
                // Only a repeat of the current non-empty name goes through the time check. If
                // reading the time throws, fTime stays at MinValue and is compared like any other
                // time.
                if (value == _fileName && value != "")
                {
                    //Test if file has been modified since prev open
                    fTime = DateTime.MinValue;
                    try { fTime = System.IO.File.GetLastWriteTime(value); } catch {}
                    if (_fileTime == fTime) { return; }
                }
                // Clearing before the read means a tag missing from the new file takes its
                // default, not the value left by the previous file.
                Clear();
                if (value == "") { return; }

                KeyMatrixReader m = null;
                try
                {
                    try
                    {
                        m = KeyMatrixFile.OpenFileReader(value);
                        // Each header is followed by the data read in its case; tags not listed
                        // fall through the switch without any data read.
                        for(KeyMatrix mH; (mH = m.ReadMatHdr()) != null; )
                        {
                            string name = mH.Name;
                            switch (name)
                            {
                            case "InputZoom":
                                // Scalar tags read only the first value; for InputZoom, any
                                // nonzero value means true.
                                InputZoom = m.ReadMatData(0, 1).DoubleVal() != 0.0;
                                break;
                            case "InputCenter":
                                InputCenter = m.ReadMatData(0, 1).DoubleVal();
                                break;
                            case "InputRange": //Legacy tag
                                // The legacy tag sets both channels. Because the last write wins,
                                // a per-channel tag later in the file overrides it for its own
                                // channel.
                                InputRange[0] = InputRange[1] =
                                    m.ReadMatData(0, 1).DoubleVal();
                                break;
                            case "InputRange1":
                                InputRange[0] = m.ReadMatData(0, 1).DoubleVal();
                                break;
                            case "InputRange2":
                                InputRange[1] = m.ReadMatData(0, 1).DoubleVal();
                                break;
                            case "InputRefImped": //Legacy tag
                                InputRefImped[0] = InputRefImped[1] =
                                    m.ReadMatData(0, 1).DoubleVal();
                                break;
                            case "InputRefImped1":
                                InputRefImped[0] = m.ReadMatData(0, 1).DoubleVal();
                                break;
                            case "InputRefImped2":
                                InputRefImped[1] = m.ReadMatData(0, 1).DoubleVal();
                                break;
                            case "XStart":
                                XStart = m.ReadMatData(0, 1).DoubleVal();
                                break;
                            case "XDelta":
                                XDelta = m.ReadMatData(0, 1).DoubleVal();
                                break;
                            case "XDomain":
                                XDomain = (short)m.ReadMatData(0, 1).DoubleVal();
                                break;
                            case "XUnit":
                                XUnit = m.ReadMatData().StringVal;
                                break;
                            case "YUnit":
                                YUnit = m.ReadMatData().StringVal;
                                break;
                            case "FreqValidMax":
                                FreqValidMax = m.ReadMatData(0, 1).DoubleVal();
                                break;
                            case "FreqValidMin":
                                FreqValidMin = m.ReadMatData(0, 1).DoubleVal();
                                break;
                            // Both tags fill Y, so if a file has both, the one that comes later
                            // replaces the earlier.
                            case "Y": 
                            case "Y1":
                                ReadDoubleArray(m, mH, ref Y, ref IsYComplex);
                                break;
                            case "Y2":
                                ReadDoubleArray(m, mH, ref Y2, ref IsY2Complex);
                                break;
                            }
                        }

                        // These checks run only after every tag has been read, so the order of
                        // tags in the file does not affect them.
                        if (Y == null)
                        {
                            throw new FileLoadException("No Y data in file", value);
                        }
                        
                        if (Y2 != null && IsYComplex != IsY2Complex)
                        {
                            throw new FileLoadException(
                                "Y2 complex does not match Y1", value);
                        }
                                
                        // Both arrays already have the same complexity at this point, so equal
                        // lengths in doubles also mean equal point counts.
                        if (Y2 != null && DblLength(Y) != DblLength(Y2))
                        {
                            throw new FileLoadException(
                                "Y2 size does not match Y1", value);
                        }

                        // A zoom flag without complex data is rejected, and complex data turns
                        // zoom on, so after a successful load InputZoom equals IsYComplex.
                        if (InputZoom && ! IsYComplex)
                        {
                            throw new FileLoadException(
                                "Y complex does not match InputZoom", value);
                        }
                        
                        if (IsYComplex)
                        {
                            InputZoom = true;
                        }
                    }
                    catch { Clear(); throw; }
                }
                finally
                {
                    if (m != null) { m.Close(); }
                }

                // Name and time are stored only on success, so after a failed load the name is
                // empty and setting the same name again does a full load.
                _fileName = value;
                _fileTime = System.IO.File.GetLastWriteTime(value);
            }
        }
    }

    /// <summary>
    /// Each of the ChannelsMax slots holds one file. Giving both slots the same name lets a single
    /// file supply two channels, through its Y and its Y2.
    /// </summary>
    public class ApplicationFile : ApplicationSafe
    {
        internal const int ChannelsMax = 2; //Max channels (1 or 2) supported on safemode creen
        internal FileContents[] _file = new FileContents[ChannelsMax];
        /// <summary>
        /// Time settings shared by the TimeFile views; every FileName(int, string) call resets them
        /// to unset.
        /// </summary>
        internal int _timePoints;
        internal double _timeMainLen;
        /// <summary>
        /// Backs Inputs.ChannelConfig; it is recomputed from ChannelCount after each file change.
        /// </summary>
        internal bool _isTwoChannels;

        public ApplicationFile() : this(true) {}

        public ApplicationFile(bool connectNow)
        {
            for (int i = 0; i < _file.Length; i++) { _file[i] = new FileContents(); }
            _timePoints = 0; _timeMainLen = 0.0;
            _isTwoChannels = false;
        }
    
        protected override void Connect()
        {
        }

        protected override void Disconnect()
        {
        }
    
        /// <summary>
        /// Counts slots that have Y data; Y2 is not counted, so one two-channel file loaded into
        /// both slots counts as 2.
        /// </summary>
        public int ChannelCount
        {
            get
            {
                int count = 0;
                for (int i = 0; i < ChannelsMax; i++)
                {
                    if (FileContents.DblLength(_file[i].Y) > 0) { ++count; }
                }
                return count;
            }
        }

        public string FileName(int iChan)
        {
            // iChan is 1-based; values outside 1 to ChannelsMax throw IndexOutOfRangeException
            // from the array access.
            return _file[iChan - 1].FileName;
        }

        public void FileName(int iChan, string fileName)
        {
            // The finally resets the time settings and the channel flag even when the load throws,
            // so traces return null until Points and MainLen are set again.
            try
            {
                _file[iChan - 1].FileName = fileName;
            }
            finally
            {
                _timePoints = 0;
                _timeMainLen = 0.0;
                _isTwoChannels = ChannelCount > 1;
            }
        }

        //Return data array index, & 1st or 2nd file channel, given our channel.
        //Return -1 if not found.
        public int InxAtChan(short iChan)
        {
            int slot;
            return InxAtChan(iChan, out slot);
        }

        //Also give the slot (index into _file) holding that channel, -1 if not found.
        internal int InxAtChan(short iChan, out int slot)
        {
            short chan1 = 1;
            slot = -1;
            for (int i = 0; i < ChannelsMax; i++)
            {
                bool isChanDup =
                    i > 0 && _file[i-1].FileName == _file[i].FileName; //1 file has 2 channels
                if (isChanDup && FileContents.DblLength(_file[i].Y2) > 0)
                {
                    if (iChan == chan1) { slot = i; return 1; }
                    ++chan1;
                    continue;
                }

                if (FileContents.DblLength(_file[i].Y) > 0)
                {
                    if (iChan == chan1) { slot = i; return 0; }
                    ++chan1;
                }
            }
            return -1;
        }

        /// <summary>
        /// Returns the highest slot that has Y data, or slot 0 when there is none, so callers
        /// always get an object, even if it holds only the cleared defaults.
        /// </summary>
        internal FileContents LastFile
        {
            get
            {
                FileContents ret = null;
                for (int i = 0; i < ChannelsMax; i++)
                {
                    if (FileContents.DblLength(_file[i].Y) > 0) { ret = _file[i]; }
                }
                return ret == null ? _file[0] : ret;
            }
        }

        public override Display Display
        {
            get { return new DisplayFile(this); }
        }

        public override Measurement Measurement
        {
            get { return new MeasurementFile(this); }
        }
    }

    internal class DisplayFile : DisplaySafe
    {
        internal DisplayFile(Application oApp) : base(oApp) { }

        public override Traces Traces
        {
            get { return new TracesFile(_oApp); }
        }
    }

    internal class FrequencyFile : FrequencySafe
    {
        private ApplicationFile App
        {
            get { return (ApplicationFile)_oApp; }
        }

        internal FrequencyFile(Application oApp) : base(oApp) { }

        public override double Center
        {
            get
            {
                FileContents lastFile = App.LastFile;
                // When not zoomed, the center is half the span, which places the band starting at
                // zero.
                return lastFile.InputZoom ? lastFile.InputCenter : Span / 2.0;
            }
            // Setters on this view ignore the value; all frequency settings come from the loaded
            // file.
            set { }
        }

        /// <summary>
        /// Uses only the last loaded file's XDelta; a second file with a different XDelta does not
        /// affect the result.
        /// </summary>
        public override double Span
        {
            get
            {
                FileContents lastFile = App.LastFile;
                // Example: XDelta 1e-6 gives span 1/1.28e-6 = 781250 when zoomed, half that for
                // real data.
                return (lastFile.InputZoom ? 1.0 : 0.5) / (lastFile.XDelta * 1.28);
            }
            set { }
        }

        //InputZoom means this Y array was originally Complex
        public override bool Zoom 
        { 
            get 
            {
                return App.LastFile.InputZoom; 
            }
            set {} 
        }
    }

    internal class InpChannelFile : InpChannelSafe
    {
        private ApplicationFile App
        {
            get { return (ApplicationFile)_oApp; }
        }
    
        internal InpChannelFile(Application oApp, int index) : base(oApp, index) {}

        public string FileName
        {
            // Uses _index directly as the slot number, whereas Range maps the channel through
            // InxAtChan.
            get { return App.FileName(_index); }
            set { App.FileName(_index, value); }
        }

        public override double Range
        {
            get
            {
                int slot, dataInx = App.InxAtChan(_index, out slot);
                // The index from InxAtChan selects Y or Y2 range within the slot holding the
                // channel; unmatched channels report 1.0.
                return dataInx < 0 ? 1.0 : App._file[slot].InputRange[dataInx];
            }
            set { }
        }
    }

    internal class InpChannelsFile : InpChannelsSafe
    {
        private ApplicationFile App
        {
            get { return (ApplicationFile)_oApp; }
        }

        internal InpChannelsFile(Application oApp) : base(oApp) { }

        public override int Count
        {
            get { return App.ChannelCount; }
        }

        public override InpChannel Item(int index)
        {
            // The index is passed through as a 1-based channel number without a range check.
            return new InpChannelFile(_oApp, index); //Note, returns base class
        }
    }

    internal class InputsFile : InputsSafe
    {
        private ApplicationFile App
        {
            get { return (ApplicationFile)_oApp; }
        }

        internal InputsFile(Application oApp) : base(oApp) { }

        public override Inputs.ChannelConfigType ChannelConfig
        {
            get
            {
                return App._isTwoChannels ? Inputs.ChannelConfigType.Two : Inputs.ChannelConfigType.One;
            }
            // Two is accepted only while at least two slots hold Y data; otherwise the flag is
            // forced to One. The next file change recomputes the flag either way.
            set
            {
                if (App.ChannelCount > 1)
                {
                    App._isTwoChannels =
                        value == Inputs.ChannelConfigType.Two;
                }
                else
                {
                    App._isTwoChannels = false;
                }
            }
        }

        public override InpChannels InpChannels
        {
            get { return new InpChannelsFile(_oApp); }
        }
    }

    internal class MeasurementFile : MeasurementSafe
    {
        internal MeasurementFile(Application oApp) : base(oApp){}

        public override Inputs Inputs
        {
            get { return new InputsFile(_oApp); }
        }

        public override Frequency Frequency
        {
            get { return new FrequencyFile(_oApp); }
        }

        public override Time Time
        {
            get { return new TimeFile(_oApp); }
        }
    }

    internal class TimeFile : TimeSafe
    {
        private ApplicationFile App
        {
            get { return (ApplicationFile)_oApp; }
        }

        internal TimeFile(Application oApp) : base(oApp){}

        public override double MainLen
        {
            get { return App._timeMainLen; }
            // Stored without validation; a value of 0 keeps MainLenPoints at 0.
            set { App._timeMainLen = value; }
        }

        //Return # points in the main length, or 0 if not set
        internal int MainLenPoints
        {
            get
            {
                // Zero until Points is set. Otherwise time length times span times 1.28 (2.56 for
                // real data), e.g. 1e-3 s at 781250 zoomed span gives 1000 points.
                return App._timePoints <= 0 ? 0 :
                    (int)Math.Round(App._timeMainLen *
                    (App.Measurement.Frequency.Span * (App.LastFile.InputZoom ? 1.28 : 2.56)));
            }
        }

        public override int Points
        {
            get { return App._timePoints; }
            // Capped at the last file's point count; for example, asking for 5000 against a
            // 4096-point file stores 4096. Zero or negative values are stored as given and count
            // as unset.
            set 
            {
                App._timePoints = value;
                if (App._timePoints > App.LastFile.YPoints)
                {
                    App._timePoints = App.LastFile.YPoints;
                }
            }
        }
    }

    internal class TraceFile : TraceSafe
    {
        private ApplicationFile App
        {
            get { return (ApplicationFile)_oApp; }
        }

        internal TraceFile(Application oApp, int index) : base(oApp, index){}

        public override double[] RawData
        {
            // The result is sized to MainLenPoints, doubled for complex data, and copied from the
            // start of the file's data. For example, 1000 complex points with a Y2 of 1600 doubles
            // gives 2000 doubles, of which the last 400 stay zero.
            get
            {
                int slot, dataInx = App.InxAtChan(_index, out slot);
                int numPts = ((TimeFile)App.Measurement.Time).MainLenPoints;
                if (dataInx < 0 || numPts <= 0) { return null; }

                double[] y = (dataInx == 0) ? App._file[slot].Y : App._file[slot].Y2;
                bool isComplex = (dataInx == 0) ? App._file[slot].IsYComplex : App._file[slot].IsY2Complex;
                double[] data = new double[numPts * (isComplex ? 2 : 1)];
                
                for (int i = 0; i < data.Length && i < y.Length; i++) { data[i] = y[i]; }
                return data;
            }
        }

        public override bool RawDataComplex 
        {
            get 
            {
                // An unmatched channel reports real data.
                int slot, dataInx = App.InxAtChan(_index, out slot);
                if (dataInx < 0) { return false; }
                return (dataInx == 0) ?
                    App._file[slot].IsYComplex :
                    App._file[slot].IsY2Complex;
            }
        }

        // Read from the slot holding this trace's channel, or the trace's own slot when none matches.
        public override double RawDataXDelta
        {
            get { int slot; App.InxAtChan(_index, out slot); return App._file[slot < 0 ? _index - 1 : slot].XDelta; }
        }

        public override double RawDataXStart
        {
            get { int slot; App.InxAtChan(_index, out slot); return App._file[slot < 0 ? _index - 1 : slot].XStart; }
        }
    }

    internal class TracesFile : TracesSafe
    {
        internal TracesFile(Application oApp) : base(oApp){}

        public override int Count
        {
            get { return ((ApplicationFile)_oApp).ChannelCount; }
        }

        /// <summary>
        /// Builds a new view on every call; the 1-based index is not checked here.
        /// </summary>
        public override Trace Item(int index)
        {
            return new TraceFile(_oApp, index);
        }
    }
}
