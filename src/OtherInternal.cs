/*
 * Adapts the abstract input, license, limit-test, macro and LTE-burst classes to the AgtVsaVector
 * object model reached through ApplicationVsa.obj. Each wrapper stores only an identity, an index
 * or a name. Its private obj property navigates again from the application object on every member
 * access, so no wrapper holds a reference to the underlying object. The limit-test, limit-line,
 * macro and burst wrappers find their item by walking an enumerator and throw
 * NullReferenceException when it is absent, while the positional Item(int) methods return null on
 * any failure. Because the stored name is the identity, the Name setters update it after renaming
 * the underlying object.
 */
using System;

using AgtVsaVector = Agilent.Vsa.AgtVsaVector;
using AgtVsaScalar = Agilent.Vsa.AgtVsaScalar;

namespace Agilent.Vsa.Instrument
{
    // ===============================================================
    internal class InpChannelVsa : InpChannel
    {
        /// <summary>
        /// Resolves the channel on every access by indexing the live measurement's channel
        /// collection with the stored _index. No reference is kept, so each member below repeats
        /// the full navigation from the application object.
        /// </summary>
        private AgtVsaVector.InpChannel obj
        { get { return ((ApplicationVsa)_oApp).obj.Measurement.Inputs.InpChannels[_index]; } }

        internal InpChannelVsa(Application                  oApp,
                               int                          index)
            : base(oApp, index)
        {
        }
        public override InpChannel.ChanConnectorType Connector { get { return obj.Connector; } }
        public override InpChannel.CouplingType Couple { get { return obj.Couple; } set { obj.Couple = value; } }
        /// <summary>
        /// The digital sub-object is requested from CachedObject with the InpDigChannelVsa type and
        /// this channel's index, so it addresses the same position as its parent channel.
        /// </summary>
        public override InpDigChannel Digital
        { get { return (InpDigChannel)CachedObject(typeof(InpDigChannelVsa), _index); } }
        public override double Impedance { get { return obj.Impedance; } }
        public override double MixerLevel { get { return obj.MixerLevel; } }
        public override double Range { get { return obj.Range; } set { obj.Range = value; } }
        /// <summary>
        /// Ranges is cast straight to double[] rather than passed through ToArray. The underlying
        /// value must already be a double array, or the cast throws InvalidCastException.
        /// </summary>
        public override double[] Ranges { get { return (double[])obj.Ranges; } }
        public override double RefImpedance { get { return obj.RefImpedance; } set { obj.RefImpedance = value; } }
        public override bool RefImpedanceIsConnector { get { return obj.RefImpedanceIsConnector; } set { obj.RefImpedanceIsConnector = value; } }
        /// <summary>
        /// The choice of nearest supported range is made entirely by the underlying channel;
        /// nothing is clamped or rounded here.
        /// </summary>
        public override double RangeNearest(double range) { return obj.RangeNearest(range); }
        public override void SetConnectorImpedance(InpChannel.ChanConnectorType conn, double imp)
        { obj.SetConnectorImpedance(conn, imp); }
        // obsolete
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public override double SampleRate {
            get {
                // Reads the measurement-wide input sample rate, not a per-channel value, so every
                // channel index reports the same number.
                return ((ApplicationVsa)_oApp).obj.Measurement.Frequency.InpSampleRate;
            }
        }

    }
    // ---------------------------------------------------------------
    internal class InpChannelsVsa : InpChannels
    {
        private AgtVsaVector.InpChannels obj { get {
                return ((ApplicationVsa)_oApp).obj.Measurement.Inputs.InpChannels; } }

        internal InpChannelsVsa(Application oApp)
            : base(oApp)
        {
        }
        public override int Count { get { return obj.Count; } }
        /// <summary>
        /// The index is not checked against Count here. An out-of-range value only shows up when a
        /// member of the returned channel resolves its obj.
        /// </summary>
        public override InpChannel Item(int index)
        { return (InpChannel)CachedObject(typeof(InpChannelVsa), index); }
    }

    // ===============================================================
    internal class InpDigChannelVsa : InpDigChannel
    {
        /// <summary>
        /// Reaches the digital settings through the analog channel at the same _index, navigated
        /// again on every access.
        /// </summary>
        private AgtVsaVector.InpDigChannel obj
        { get { return ((ApplicationVsa)_oApp).obj.Measurement.Inputs.InpChannels[_index].Digital; } }

        internal InpDigChannelVsa(Application oApp, int index)
            : base(oApp, index)
        {
        }
        public override double Center { get { return obj.Center; } set { obj.Center = value; } }
        /// <summary>
        /// The part number is narrowed to short before the call. In the default unchecked context,
        /// a value outside -32768..32767 wraps; for example, 70000 becomes 4464.
        /// </summary>
        public override string DataBus(int iPart) { return obj.get_DataBus((short)iPart); }
        /// <summary>
        /// Reads the current bus string first, then writes newVal, and returns the previous value.
        /// If the read throws, nothing is written.
        /// </summary>
        public override string DataBus(int iPart, string newVal)
        { string ret = DataBus(iPart); obj.set_DataBus((short)iPart, newVal); return ret; }
        /// <summary>
        /// The returned value is passed to ToArray with the string element type, and the result is
        /// cast to string[].
        /// </summary>
        public override string[] DataBusNamesModule(string sModule)
        { return (string[])ToArray(obj.get_DataBusNamesModule(sModule), typeof(string)); }
        public override string DataModule { get { return obj.DataModule; } set { obj.DataModule = value; } }
        public override string[] DataModuleNames { get { return (string[])ToArray(obj.DataModuleNames, typeof(string)); } }
        public override InpDigChannel.DataPartType DataPart { get { return obj.DataPart; } set { obj.DataPart = value; } }
        public override double DataScale(int iPart) { return obj.get_DataScale((short)iPart); }
        /// <summary>
        /// Same read-then-write pattern as DataBus. If the scale for part 1 is 2.0 and newVal is
        /// 0.5, the call stores 0.5 and returns 2.0.
        /// </summary>
        public override double DataScale(int iPart, double newVal)
        { double ret = DataScale(iPart); obj.set_DataScale((short)iPart, newVal); return ret; }
        public override InpDigChannel.DataSignType DataSign { get { return obj.DataSign; } set { obj.DataSign = value; } }
        public override bool Enabled { get { return obj.Enabled; } }
        public override double SampleRate { get { return obj.SampleRate; } set { obj.SampleRate = value; } }
    }

    // ===============================================================
    internal class InputsVsa : Inputs
    {
        private AgtVsaVector.Inputs obj
        {get { return ((ApplicationVsa)_oApp).obj.Measurement.Inputs; } }

        internal InputsVsa(Application       oApp)
            : base(oApp)
        {
        }
        public override Inputs.ChannelConfigType ChannelConfig { get { return obj.ChannelConfig; } set { obj.ChannelConfig = value; } }
        public override bool CoupleIQChannels { get { return obj.CoupleIQChannels; } set { obj.CoupleIQChannels = value; } }
        public override Inputs.DataFromType DataFrom { get { return obj.DataFrom; } set { obj.DataFrom = value; } }
        public override void FromSpecAnalyzer() { obj.FromSpecAnalyzer(); }
        /// <summary>
        /// Child objects are requested from CachedObject by wrapper type. Trigger alone also passes
        /// this Inputs wrapper as an argument.
        /// </summary>
        public override InpChannels InpChannels
        { get { return (InpChannels)CachedObject(typeof(InpChannelsVsa)); } }
        public override Recording Recording
        { get { return (Recording)CachedObject(typeof(RecordingVsa)); } }
        public override Trigger Trigger
        { get { return (Trigger)CachedObject(typeof(TriggerVsa), this); } }
        public override UserInput UserInput
        { get { return (UserInput)CachedObject(typeof(UserInputVsa)); } }
    }

    // ===============================================================
    internal class LicenseVsa : License
    {
        /// <summary>
        /// License data hangs directly off the application object, not off the measurement.
        /// </summary>
        private AgtVsaVector.License obj
        { get { return ((ApplicationVsa)_oApp).obj.License; } }

        internal LicenseVsa(Application oApp)
            : base(oApp)
        {
        }
        public override int Level { get { return obj.Level; } }
        public override string LevelName { get { return obj.LevelName; } }
        public override bool OptionAnyEnable(License.OptionType opt) { return obj.get_OptionAnyEnable(opt); }
        public override string OptionCode(License.OptionType opt) { return obj.get_OptionCode(opt); }
        public override int OptionCount { get { return obj.OptionCount; } }
        public override bool OptionEnable(License.OptionType opt) { return obj.get_OptionEnable(opt); }
        public override string OptionName(License.OptionType opt) { return obj.get_OptionName(opt); }
        /// <summary>
        /// Key has no getter, so it can only be assigned; reading it does not compile.
        /// </summary>
        public override string Key { set { obj.Key = value; } }
        /// <summary>
        /// EditorBrowsableState.Never hides KeyTo from editor completion, but it stays callable and
        /// forwards its three arguments unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void KeyTo(int value1, int value2, string value3)
        { obj.KeyTo(value1, value2, value3); }
    }

    // ===============================================================
    internal class LimitLineVsa : LimitLine
    {
        /// <summary>
        /// A line is identified by its test name plus its line name. Both are resolved again on
        /// every member access, so renaming either outside this wrapper makes later accesses throw.
        /// </summary>
        private AgtVsaVector.LimitTests testCol
        { get { return ((ApplicationVsa)_oApp).obj.LimitTests; } }

        private AgtVsaVector.LimitLines lineCol
        { get {
                // Walks every limit test and returns the lines of the first one whose Name equals
                // _testName. The comparison is ordinal and case-sensitive, and with duplicate
                // names the earlier test wins.
                System.Collections.IEnumerator testEnum = testCol.GetEnumerator();
                testEnum.Reset();
                while (testEnum.MoveNext()) {
                    AgtVsaVector.LimitTest test = (AgtVsaVector.LimitTest)testEnum.Current;
                    if (test.Name == _testName) {
                        return test.LimitLines;
                    }
                }
                // A missing test is reported as a NullReferenceException carrying the name, not as
                // a null return, so callers see the failure on their first member access.
                throw new NullReferenceException(string.Format(
                    "LimitTest '{0}' does not exist", _testName));
            }
        }

        private AgtVsaVector.LimitLine obj
        { get {
                // This is the second stage of the lookup: it scans the resolved test's lines for
                // the first Name equal to _lineName. Every property access on this wrapper repeats
                // both linear scans.
                System.Collections.IEnumerator lineEnum = lineCol.GetEnumerator();
                lineEnum.Reset();
                while (lineEnum.MoveNext()) {
                    AgtVsaVector.LimitLine line = (AgtVsaVector.LimitLine)lineEnum.Current;
                    if (line.Name == _lineName) {
                        return line;
                    }
                }
                throw new NullReferenceException(string.Format(
                    "LimitLine '{0}' does not exist", _lineName));
            }
        }

        internal LimitLineVsa(Application         oApp,
                              string              testName,
                              string              lineName)
            : base(oApp, testName, lineName)
        {
        }
        public override int AddPoint(double newX, double newY, bool newConnect) { return obj.AddPoint(newX, newY, newConnect); }
        public override void AddPoints(double[] newX, double[] newY, bool[] newConnect) { obj.AddPoints(newX, newY, newConnect); }
        public override bool[] ConnectPoints { get { return (bool[])ToArray(obj.ConnectPoints, typeof(bool)); } }
        public override int Count { get { return obj.Count; } }
        public override LimitLine.DisplayType Display { get { return obj.Display; } set { obj.Display = value; } }
        public override bool Enable { get { return obj.Enable; } set { obj.Enable = value; } }
        public override LimitLine.DrawType LineDraw { get { return obj.LineDraw; } set { obj.LineDraw = value; } }
        /// <summary>
        /// The underlying line is renamed first, while _lineName still holds the old name so obj
        /// can find it. Only then is _lineName updated. Swapping the two steps would make the
        /// lookup search for the new name and throw.
        /// </summary>
        public override string Name { get { return obj.Name; } set { obj.Name = value; _lineName = value; } }
        public override void RecallFile(string sFileName) { obj.RecallFile(sFileName); }
        public override void RemoveAllPoints() { obj.RemoveAllPoints(); }
        public override void RemovePoint(int inx) { obj.RemovePoint(inx); }
        public override void SaveFile(string sFileName) { obj.SaveFile(sFileName); }
        /// <summary>
        /// SetPoint is the only point method here that narrows its index to short, so indices above
        /// 32767 wrap before reaching the line.
        /// </summary>
        public override int SetPoint(int inx, double newX, double newY, bool newConnect) { return obj.SetPoint((short)inx, newX, newY, newConnect); }
        public override void SetPoints(double[] newX, double[] newY, bool[] newConnect) { obj.SetPoints(newX, newY, newConnect); }
        public override LimitLine.TraceFailType TraceFail { get { return obj.TraceFail; } set { obj.TraceFail = value; } }
        public override LimitLine.DomainType XDomain { get { return obj.XDomain; } set { obj.XDomain = value; } }
        /// <summary>
        /// XPoints, YPoints and ConnectPoints are fetched by separate calls, each resolving the
        /// line again. They match up by position only if the line is not changed between the reads.
        /// </summary>
        public override double[] XPoints { get { return (double[])ToArray(obj.XPoints, typeof(double)); } }
        public override LimitLine.XReferenceType XReference { get { return obj.XReference; } set { obj.XReference = value; } }
        public override string XUnitName { get { return obj.XUnitName; } }
        public override LimitLine.YFormatType YFormat { get { return obj.YFormat; } set { obj.YFormat = value; } }
        public override double YMargin { get { return obj.YMargin; } set { obj.YMargin = value; } }
        public override string YMarginUnitName { get { return obj.YMarginUnitName; } }
        public override double[] YPoints { get { return (double[])ToArray(obj.YPoints, typeof(double)); } }
        public override LimitLine.YReferenceType YReference { get { return obj.YReference; } set { obj.YReference = value; } }
        public override string YReferenceTrace { get { return obj.YReferenceTrace; } set { obj.YReferenceTrace = value; } }
        public override double YReferenceUser { get { return obj.YReferenceUser; } set { obj.YReferenceUser = value; } }
        public override LimitLine.YSideType YSide { get { return obj.YSide; } set { obj.YSide = value; } }
        public override LimitLine.YUnitType YUnit { get { return obj.YUnit; } set { obj.YUnit = value; } }
        public override string YUnitName { get { return obj.YUnitName; } }
        public override string YUnitNameAbsolute { get { return obj.YUnitNameAbsolute; } }
    }
    // ---------------------------------------------------------------
    internal class LimitLinesVsa : LimitLines
    {
        private AgtVsaVector.LimitTests col
        { get { return ((ApplicationVsa)_oApp).obj.LimitTests; } }

        /// <summary>
        /// Resolves the line collection of the test named _testName by the same first-match scan as
        /// LimitLineVsa. It throws NullReferenceException when no test has that name.
        /// </summary>
        private AgtVsaVector.LimitLines obj
        { get {
                System.Collections.IEnumerator testEnum = col.GetEnumerator();
                testEnum.Reset();
                while (testEnum.MoveNext()) {
                    AgtVsaVector.LimitTest test = (AgtVsaVector.LimitTest)testEnum.Current;
                    if (test.Name == _testName) {
                        return test.LimitLines;
                    }
                }
                throw new NullReferenceException(string.Format(
                    "LimitTest '{0}' does not exist", _testName));
            }
        }

        internal LimitLinesVsa(Application oApp, string name)
            : base(oApp, name)
        {
        }
        public override int Count { get { return obj.Count; } }
        /// <summary>
        /// Positional lookup: calls MoveNext index times, ignoring its results, then reads Current,
        /// so index 1 lands on the first line and index 3 on the third. Any exception from the
        /// walk, the cast or a missing test is swallowed, and null is returned.
        /// </summary>
        public override object Item(int index)
        {
            AgtVsaVector.LimitLine line = null;
            try
            {
                System.Collections.IEnumerator enm = obj.GetEnumerator();
                enm.Reset();
                for(int i = 0; i < index; ++i)
                    enm.MoveNext();
                line = (AgtVsaVector.LimitLine)enm.Current;
                // The wrapper is bound to the line's current name, not its position, so it keeps
                // pointing at the same line after MoveTo reorders the collection.
                return new LimitLineVsa(_oApp, _testName, line.Name);
            }
            catch { return null; }
        }
        /// <summary>
        /// Unlike the positional overload, this one lets the NullReferenceException from obj
        /// propagate when the test is missing. Only a missing line yields null.
        /// </summary>
        public override LimitLine Item(string name)
        {
            System.Collections.IEnumerator enm = obj.GetEnumerator();
            enm.Reset();
            while(enm.MoveNext())
            {
                AgtVsaVector.LimitLine line = (AgtVsaVector.LimitLine)enm.Current;
                if(line.Name == name)
                    return new LimitLineVsa(_oApp, _testName, name);
            }
            return null;
        }
        /// <summary>
        /// Both indices are narrowed to short before being passed on.
        /// </summary>
        public override void MoveTo(int inxFrom, int inxTo) { obj.MoveTo((short)inxFrom, (short)inxTo); }
        public override LimitLine NewLimitLine()
        {
            AgtVsaVector.LimitLine line = obj.NewLimitLine();
            return new LimitLineVsa(_oApp, _testName, line.Name);
        }
        /// <summary>
        /// Creates a line under the collection's default name, renames it, then binds the wrapper
        /// to name. If the rename throws, the line stays created under its default name and no
        /// wrapper is returned.
        /// </summary>
        public override LimitLine NewLimitLine(string name)
        {
            AgtVsaVector.LimitLine line = obj.NewLimitLine();
            line.Name = name;
            return new LimitLineVsa(_oApp, _testName, name);
        }
        public override void Remove(int inx) { obj.Remove((short)inx); }
        public override void RemoveAll() { obj.RemoveAll(); }
    }
    // ===============================================================
    internal class LimitTestVsa : LimitTest
    {
        private AgtVsaVector.LimitTests col
        { get { return ((ApplicationVsa)_oApp).obj.LimitTests; } }

        /// <summary>
        /// Finds the first limit test whose Name equals _name. As with lines, the result is never
        /// stored, so every member access repeats the scan.
        /// </summary>
        private AgtVsaVector.LimitTest obj
        { get {
                System.Collections.IEnumerator testEnum = col.GetEnumerator();
                testEnum.Reset();
                while (testEnum.MoveNext()) {
                    AgtVsaVector.LimitTest test = (AgtVsaVector.LimitTest)testEnum.Current;
                    if (test.Name == _name) {
                        return test;
                    }
                }
                throw new NullReferenceException(string.Format(
                    "LimitTest '{0}' does not exist", _name));
            }
        }

        internal LimitTestVsa(Application      oApp,
                              string           name)
            : base(oApp, name)
        {
        }
        public override bool IsShared { get { return obj.IsShared; } set { obj.IsShared = value; } }
        /// <summary>
        /// The line collection is requested from CachedObject with this test's current _name.
        /// </summary>
        public override LimitLines LimitLines
        { get { return (LimitLines)CachedObject(typeof(LimitLinesVsa), _name); } }
        /// <summary>
        /// Rename order matters: obj must be found under the old _name before _name takes the new
        /// value.
        /// </summary>
        public override string Name { get { return obj.Name; } set { obj.Name = value; _name = value; } }
        public override void Remove() { obj.Remove(); }
        public override void Save() { obj.Save(); }
    }
    // ---------------------------------------------------------------
    internal class LimitTestsVsa : LimitTests
    {
        private AgtVsaVector.LimitTests obj
        {get { return ((ApplicationVsa)_oApp).obj.LimitTests; } }

        internal LimitTestsVsa(Application oApp)
            : base(oApp)
        {
        }
        public override int Count { get { return obj.Count; } }
        /// <summary>
        /// Same positional walk as LimitLinesVsa.Item(int): index n takes n MoveNext calls, and any
        /// failure returns null instead of throwing.
        /// </summary>
        public override object Item(int index)
        {
            AgtVsaVector.LimitTest test = null;
            try
            {
                System.Collections.IEnumerator enm = obj.GetEnumerator();
                enm.Reset();
                for(int i = 0; i < index; ++i)
                    enm.MoveNext();
                test = (AgtVsaVector.LimitTest)enm.Current;
                return new LimitTestVsa(_oApp, test.Name);
            }
            catch { return null; }
        }
        public override LimitTest Item(string name)
        {
            System.Collections.IEnumerator enm = obj.GetEnumerator();
            enm.Reset();
            while(enm.MoveNext())
            {
                AgtVsaVector.LimitTest test = (AgtVsaVector.LimitTest)enm.Current;
                if(test.Name == name)
                    return new LimitTestVsa(_oApp, name);
            }
            return null;
        }
        /// <summary>
        /// The wrapper takes the name the collection gave the new test, read back right after
        /// creation.
        /// </summary>
        public override LimitTest NewLimitTest()
        {
            AgtVsaVector.LimitTest test = obj.NewLimitTest();
            return new LimitTestVsa(_oApp, test.Name);
        }
        public override LimitTest NewLimitTest(string name)
        {
            AgtVsaVector.LimitTest test = obj.NewLimitTest();
            // The new test is renamed before the wrapper is built, so the wrapper is bound to the
            // requested name.
            test.Name = name;
            return new LimitTestVsa(_oApp, name);
        }
        public override void RemoveAll() { obj.RemoveAll(); }
    }

    // ===============================================================
    internal class MacroVsa : Macro
    {
        private AgtVsaVector.Macros col
        { get { return ((ApplicationVsa)_oApp).obj.Macros; } }

        /// <summary>
        /// Locates the first macro whose Name equals _name, throwing NullReferenceException if none
        /// matches.
        /// </summary>
        private AgtVsaVector.Macro obj
        { get {
                System.Collections.IEnumerator macroEnum = col.GetEnumerator();
                macroEnum.Reset();
                while (macroEnum.MoveNext())
                {
                    AgtVsaVector.Macro macro = (AgtVsaVector.Macro)macroEnum.Current;
                    if (macro.Name == _name)
                    {
                        return macro;
                    }
                }
                throw new NullReferenceException(string.Format(
                    "Macro '{0}' does not exist", _name));
            }
        }

        internal MacroVsa(Application oApp, string name)
            : base(oApp, name)
        {
        }
        public override string Code { get { return obj.Code; } set { obj.Code = value; } }
        public override bool IsShared { get { return obj.IsShared; } set { obj.IsShared = value; } }
        /// <summary>
        /// As with limit tests, the underlying macro is renamed while _name still holds the old
        /// name; only then is _name updated.
        /// </summary>
        public override string Name { get { return obj.Name; } set { obj.Name = value; _name = value; } }
        public override System.Drawing.Image Picture
        {
            get {
                // The picture is exported through a temporary file: the open FileStream's native
                // handle is passed to SaveAsFile, and the file is read back as an image afterward.
                string tempFile = System.IO.Path.GetTempFileName();
                System.IO.FileStream stream = new System.IO.FileStream(tempFile, System.IO.FileMode.OpenOrCreate);
                int size;
                try { obj.Picture.SaveAsFile(stream.SafeFileHandle.DangerousGetHandle(), false, out size); }
                catch { stream.Close(); System.IO.File.Delete(tempFile); throw; }
                // The stream must be closed before Bitmap opens the same file by path.
                stream.Close();
                System.Drawing.Image ret;
                // The loaded Bitmap is copied into a new Bitmap, and the original is disposed at
                // once. A Bitmap created from a file keeps that file locked, so without the copy
                // the Delete below would fail.
                using (System.Drawing.Bitmap fileImage = new System.Drawing.Bitmap(tempFile))
                    ret = new System.Drawing.Bitmap(fileImage);
                // If the Bitmap load throws, the file stays in the temp folder.
                System.IO.File.Delete(tempFile);
                return ret;
            }
            // Assigning a picture is not supported; the setter always throws.
            set { throw new System.NotSupportedException(); }
        }
        /// <summary>
        /// Clears the stored name after removal, so the wrapper no longer refers to the removed
        /// macro by its name.
        /// </summary>
        public override void Remove() { obj.Remove(); _name = ""; }
        public override void Run() { obj.Run(); }
        public override void Save() { obj.Save(); }
    }

    // ===============================================================
    internal class LteBurstVsa : LteBurst
    {
        /// <summary>
        /// Unlike the named wrappers, a burst is found by position. The enumerator is advanced
        /// _index times and Current is returned, so _index 2 selects the second burst in
        /// enumeration order.
        /// </summary>
        private AgtVsaVector.LteBurst obj { get {
            AgtVsaVector.LteBursts bursts = ((ApplicationVsa)_oApp).obj.Measurement.DigDemodLTE.Bursts;
            System.Collections.IEnumerator blist = bursts.GetEnumerator();
            try {
                blist.Reset();
                for(int i = 0; i < _index; ++i)
                    blist.MoveNext();
                return (AgtVsaVector.LteBurst)blist.Current;
            }
            catch { }
            throw new NullReferenceException(string.Format(
                "Burst '{0}' does not exist", _index));
        } }

        internal LteBurstVsa(Application oApp, int index)
            : base(oApp, index)
        {
        }
        public override bool Active { get { return obj.Active; } set { obj.Active = value; } }
        public override int Index { get { return obj.Index; } }
        public override LteBurst.ModFmtType ModType { get { return obj.ModType; } set { obj.ModType = value; } }
        public override string Name { get { return obj.Name; } set { obj.Name = value; } }
        /// <summary>
        /// The RB and slot accessors pass their int index unchanged. Reads and writes are split
        /// into separate overloads, and the write overloads return nothing.
        /// </summary>
        public override int RBEnd(int index) { return obj.get_RBEnd(index); }
        public override void RBEnd(int index, int newval) { obj.set_RBEnd(index, newval); }
        public override int RBStart(int index) { return obj.get_RBStart(index); }
        public override void RBStart(int index, int newval) { obj.set_RBStart(index, newval); }
        public override int SlotEnd(int index) { return obj.get_SlotEnd(index); }
        public override void SlotEnd(int index, int newval) { obj.set_SlotEnd(index, newval); }
        public override int SlotStart(int index) { return obj.get_SlotStart(index); }
        public override void SlotStart(int index, int newval) { obj.set_SlotStart(index, newval); }
    }
    // ---------------------------------------------------------------
    internal class LteBurstsVsa : LteBursts
    {
        private AgtVsaVector.LteBursts obj
        { get { return ((ApplicationVsa)_oApp).obj.Measurement.DigDemodLTE.Bursts; } }

        internal LteBurstsVsa(Application oApp)
            : base(oApp)
        {
        }
        public override int Count { get { return obj.Count; } }
        /// <summary>
        /// Same positional walk as the other collections, but the wrapper is built from the burst's
        /// own Index, narrowed to short. Its later lookups walk that many steps, so it reaches this
        /// burst only when Index matches the burst's position in the enumeration.
        /// </summary>
        public override object Item(int index)
        {
            AgtVsaVector.LteBurst burst = null;
            try
            {
                System.Collections.IEnumerator blist = obj.GetEnumerator();
                blist.Reset();
                for(int i = 0; i < index; ++i)
                    blist.MoveNext();
                burst = (AgtVsaVector.LteBurst)blist.Current;
                return new LteBurstVsa(_oApp, (short)burst.Index);
            }
            catch { return null; }
        }
        public override LteBurst NewBurst()
        {
            // The new burst is wrapped by its reported Index, narrowed to short, and found later
            // by walking that many steps.
            AgtVsaVector.LteBurst burst = obj.NewBurst();
            return new LteBurstVsa(_oApp, (short)burst.Index);
        }
        /// <summary>
        /// The index is narrowed to short before removal.
        /// </summary>
        public override void Remove(int inx) { obj.Remove((short)inx); }
        public override void RemoveAll() { obj.RemoveAll(); }
    }

    // ===============================================================
    internal class MacrosVsa : Macros
    {
        private AgtVsaVector.Macros obj
        { get {
                return ((ApplicationVsa)_oApp).obj.Macros; } }

        internal MacrosVsa(Application oApp)
            : base(oApp)
        {
        }
        /// <summary>
        /// code is passed by reference to the underlying check. Because it is a by-value parameter
        /// here, any change the call makes to it is not visible to the caller.
        /// </summary>
        public override void CheckSyntax(string code) { obj.CheckSyntax(ref code); }
        public override int Count { get { return obj.Count; } }
        /// <summary>
        /// Same positional walk and null-on-failure as the other collections' Item(int); the
        /// wrapper is bound to the macro's name.
        /// </summary>
        public override Macro Item(int index)
        {
            AgtVsaVector.Macro macro = null;
            try
            {
                System.Collections.IEnumerator enm = obj.GetEnumerator();
                enm.Reset();
                for(int i = 0; i < index; ++i)
                    enm.MoveNext();
                macro = (AgtVsaVector.Macro)enm.Current;
                return new MacroVsa(_oApp, macro.Name);
            }
            catch { return null; }
        }
        /// <summary>
        /// Returns a wrapper only when some macro's Name equals name exactly, using ordinal
        /// comparison; otherwise it returns null.
        /// </summary>
        public override Macro Item(string name)
        {
            System.Collections.IEnumerator enm = obj.GetEnumerator();
            enm.Reset();
            while(enm.MoveNext())
            {
                AgtVsaVector.Macro macro = (AgtVsaVector.Macro)enm.Current;
                if(macro.Name == name)
                    return new MacroVsa(_oApp, name);
            }
            return null;
        }
        public override Macro NewMacro()
        {
            AgtVsaVector.Macro macro = obj.NewMacro();
            return new MacroVsa(_oApp, macro.Name);
        }
        public override Macro NewMacro(string name)
        {
            // The macro is created under its default name and renamed before wrapping. If the
            // rename throws, the macro remains under the default name.
            AgtVsaVector.Macro macro = obj.NewMacro();
            macro.Name = name;
            return new MacroVsa(_oApp, name);
        }
        public override void RemoveAll() { obj.RemoveAll(); }
        /// <summary>
        /// Forwards Reset to the macro collection; this is separate from the enumerator Reset calls
        /// used in the lookups above.
        /// </summary>
        public override void Reset() { obj.Reset(); }
    }
}
