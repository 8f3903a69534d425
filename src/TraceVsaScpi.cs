/*
 * Maps one numbered display trace onto instrument commands. Display settings use the TRACE prefix
 * under app.DISP, while result data and headers use the DATA prefix under app.CALC. Keyword tables
 * turn enum values into command keywords by position. Data names come back as one comma-separated
 * list that is split into measurement, marker summary and register groups. The X axis is handled
 * as a left reference level plus a span, and the Y reference position as a percentage snapped to
 * three positions.
 */
using System;

namespace Agilent.Vsa.Instrument
{
    class TraceVsaScpi : Trace
    {
        private ApplicationVsaScpi app { get { return (ApplicationVsaScpi)_oApp; } }
        internal TraceVsaScpi(Application oApp, int index) : base(oApp, index) { }

        /// <summary>
        /// For trace index 2 these give app.DISP + "TRAC2:", app.CALC + "DATA2" and app.CALC +
        /// "DATA2:". The form without the colon takes a query with arguments, and the other takes
        /// sub-commands.
        /// </summary>
        private string TRACE { get { return app.DISP + "TRAC" + _index.ToString() + ":"; } }
        private string DATA_ONLY { get { return app.CALC + "DATA" + _index.ToString(); } }
        private string DATA { get { return DATA_ONLY + ":"; } }

        /// <summary>
        /// In each keyword table the position is the integer value of the matching enum. The
        /// getters cast the read index to the enum and the setters pass (int)value, so changing the
        /// order changes what is sent and read.
        /// </summary>
        private string[] FormatEnums = { "MLOG", "MLIN", "REAL", "IMAG",
                                         "PHAS", "UPH", "VECT", "CONS", 
                                         "QEYE", "IEYE", "TREL", "GDEL", "MLGL" };
        private string[] DataSelectEnums = { "", "X", "Y", "XY" };
        private string[] FreqUnitEnums = { "HZ", "CARR" };
        private string[] TimeUnitEnums = { "SEC", "SYMB" };
        private string[] StateShapeEnums = { "OFF", "CROS", "CIRC" };
        private string[] SymbolShapeEnums = { "OFF", "DOTS", "BARS" };
        private string[] TableFormatEnums = { "BIN", "HEX" };
        private string[] CodeOrderEnums = { "HAD", "BREV" };
        private string[] YRefPosEnums = { "TOP", "CENT", "BOTT" };
        private string[] XRefPosEnums = { "LEFT", "CENT", "RIGH" };

        private enum HeaderType { None, Number, String };
        private string[] HeaderTypeEnums = { "NONE", "NUMB", "STR" };

        /// <summary>
        /// Header entry names passed, quoted, to the HEAD? query for the status bits and for the X
        /// start and step of the raw data.
        /// </summary>
        private static string KEY_TRC_LED_BITS = "TrcLedBits";

        private static string KEY_X_START = "XStart";
        private static string KEY_X_DELTA = "XDelta";

        private enum XRefPosType { Left, Center, Right };
        private enum YRefPosType { Top, Center, Bottom };
        private string[] YUnitEnums = { "AUTO", "PEAK", "RMS", "POW", "MRMS" };

        public override bool Active
        {
            // Compares the instrument's single active-trace number with this trace's index.
            // Setting false writes nothing, so a trace stops being active only when another one is
            // made active.
            get { return app.ReadInt(app.DISP + "ACT") == _index; }
            set { if (value) app.Write(app.DISP + "ACT", _index); }
        }

        public override double Aperture
        {
            get { return app.ReadDouble(TRACE + "APER"); }
            set { app.Write(TRACE + "APER", value); }
        }

        /// <summary>
        /// Steps down from MAX_APERTURE by halving and returns whichever of the two steps around
        /// pct is nearer. For example, with steps 8, 4, 2 and pct 3.5, it returns 4, since 4 - 3.5
        /// &lt; 3.5 - 2. A pct above the maximum returns the maximum, and a pct below every step
        /// returns MIN_APERTURE.
        /// </summary>
        public override double ApertureNearest(double pct)
        {
            double aperture = ApplicationVsaScpi.MAX_APERTURE;
            double lastAperture = aperture;

            while (aperture >= ApplicationVsaScpi.MIN_APERTURE)
            {
                if (pct > aperture)
                {
                    // A tie goes to the smaller step because the test is strict: with steps 4 and
                    // 2 and pct 3, both differences are 1 and 2 is returned. A pct equal to a step
                    // passes its own test and returns that step one pass later, as the difference
                    // to it is then 0.
                    if ((lastAperture - pct) < (pct - aperture))
                        aperture = lastAperture;
                    return aperture;
                }

                lastAperture = aperture;
                aperture /= 2;
            }

            return ApplicationVsaScpi.MIN_APERTURE;
        }

        public override void CopyToDataReg(int register)
        {
            // Register 3 is sent as "D3", the form matched by DataNamesReg.
            app.Write(TRACE + "COPY", "D" + register.ToString());
        }

        public override double[] Data(DataSelectType what, bool scaleLimit)
        {
            // With what at ordinal 3 and scaleLimit true, the query is DATA_ONLY + "? XY,1".
            return app.ReadDoubleArray(DATA_ONLY + "? " +
            DataSelectEnums[(int)what] + "," +
            (scaleLimit ? "1" : "0"), true);
        }

        public override double[] RawData
        {
            get
            {
                return app.ReadDoubleArray(DATA + "RAW", true);
            }
        }

        public override int RawDataPoints
        {
            get
            {
                return app.ReadInt(DATA + "POIN");
            }
        }

        public override bool RawDataComplex
        {
            get
            {
                return app.ReadBool(DATA + "RAW:COMP");
            }
        }

        private HeaderType DataHeaderType(string info)
        {
            // The header entry's type decides which query RawDataInfo uses to read its value.
            return (HeaderType)app.ReadEnum(DATA + "HEAD:TYPE? " + app.Quote(info), HeaderTypeEnums);
        }

        public override object RawDataInfo(string info)
        {
            // None gives null, Number gives the values, and String or any other type is read as
            // text.
            switch (DataHeaderType(info))
            {
                case HeaderType.None:
                    return null;

                case HeaderType.Number:
                    double[] values = app.ReadDoubleArray(DATA + "HEAD? " + app.Quote(info), false);
                    // A null reply is passed on, several numbers are returned as the array, and a
                    // single number is returned as a boxed double.
                    if (values == null || values.Length > 1)
                        return values;
                    return values[0];

                default:
                case HeaderType.String:
                    return app.ReadString(DATA + "HEAD:STR? " + app.Quote(info));
             }
        }

        public override Trace.DataStatusType RawDataStatus
        {
            get
            {
                // The TrcLedBits header entry is read as an integer and cast to the status flags.
                return (DataStatusType)app.ReadInt(DATA + "HEAD? " + app.Quote(KEY_TRC_LED_BITS));
            }
        }

        public override object RawDataValue(int index)
        {
            // The name list is fetched again on every call, so each value costs two queries. An
            // index outside the list gives a boxed NaN instead of a query.
            string[] names = RawDataValueNames;
            if (names == null || index < 0 || index >= names.Length)
                return double.NaN;

            return app.ReadDouble(DATA + "TABL? " + app.Quote(names[index]));
        }

        public override string[] RawDataValueNames
        {
            get
            {
                string names = app.ReadString(DATA + "TABL:NAM");
                // An empty reply returns null, whereas splitting it would give one empty name.
                if (names.Length <= 0) return null;
                return names.Split(',');
            }
        }

        public override string RawDataValueUnit(int index)
        {
            string[] names = RawDataValueNames;
            // Same index check as RawDataValue, with the unit queried by the quoted name.
            if (names == null || index < 0 || index >= names.Length)
                return "";

            return app.ReadString(DATA + "TABL:UNIT? " + app.Quote(names[index]));
        }

        public override string[] DataNames
        {
            get
            {
                // Read from the shared app.CALC path rather than this trace's DATA prefix, and an
                // empty reply is not turned into null here.
                return app.ReadString(app.CALC + "DATA:NAM").Split(',');
            }
        }

        public override string[] DataNamesMeas
        {
            get
            {
                // Copies all names, then drops the no-data name and the marker, math and register
                // groups. List.Remove deletes only the first match, so a name listed twice stays
                // once. Whatever remains is the measurement group, or null if nothing does.
                System.Collections.Generic.List<string> names = new System.Collections.Generic.List<string>(DataNames);

                Remove(names, new string[] { DataNameNoData }); // no data
                Remove(names, DataNamesMarker);
                Remove(names, DataNamesMath);
                Remove(names, DataNamesReg);

                if (names.Count <= 0) return null;
                return names.ToArray();
            }
        }

        public override string[] DataNamesReg
        {
            get
            {
                string[] names = DataNames;
                System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
                foreach (string name in names)
                {
                    // Matches exactly D1 to D8, so D9, D10 or D1 with a suffix are left out.
                    if (System.Text.RegularExpressions.Regex.IsMatch(name, "^D[1-8]$"))
                        list.Add(name);
                }
                if (list.Count <= 0) return null;
                return list.ToArray();
            }
        }

        public override string[] DataNamesMath
        {
            get { return null; /* not supported */ }
        }

        private void Remove(System.Collections.Generic.List<string> names, string[] remove)
        {
            // Group properties return null when empty, which here means there is nothing to
            // remove.
            if (remove == null) return;
            foreach (string r in remove)
                names.Remove(r);
        }

        public override string[] DataNamesMarker
        {
            get
            {
                string[] names = DataNames;
                System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
                foreach (string name in names)
                {
                    // A name counts as a marker summary only by these prefixes, and the comparison
                    // is case-sensitive.
                    if (name.StartsWith("Obw Summary") ||
                        name.StartsWith("Acp Summary"))
                        list.Add(name);
                }
                if (list.Count <= 0) return null;
                return list.ToArray();
            }
        }

        public override string DataNameNoData
        {
            get
            {
                return ("No Data");
            }
        }

        public override string DataName
        {
            get
            {
                return app.ReadString(TRACE + "FEED");
            }
            set
            {
                // Underscores become spaces before the write, so "No_Data" selects "No Data". The
                // getter returns the instrument's name unchanged.
                value = value.Replace('_', ' ');
                app.Write(TRACE + "FEED", value);
            }
        }

        /// <summary>
        /// Each Demod property pairs one DDEM path with its keyword table; state size and eye
        /// length are plain numbers.
        /// </summary>
        public override Trace.FreqUnitType DemodFreqUnit
        {
            get
            {
                return (FreqUnitType)app.ReadEnum(TRACE + "DDEM:UNIT:FREQ", FreqUnitEnums);
            }
            set
            {
                app.Write(TRACE + "DDEM:UNIT:FREQ", (int)value, FreqUnitEnums);
            }
        }

        public override Trace.StateShapeType DemodStateShape
        {
            get
            {
                return (StateShapeType)app.ReadEnum(TRACE + "DDEM:SYMB:SHAP", StateShapeEnums);
            }
            set
            {
                app.Write(TRACE + "DDEM:SYMB:SHAP", (int)value, StateShapeEnums);
            }
        }

        public override double DemodStateSize
        {
            get
            {
                return app.ReadDouble(TRACE + "DDEM:SYMB:SIZE");
            }
            set
            {
                app.Write(TRACE + "DDEM:SYMB:SIZE", value);
            }
        }

        public override Trace.SymbolShapeType DemodSymbolShape
        {
            get
            {
                return (SymbolShapeType)app.ReadEnum(TRACE + "DDEM:SYMB", SymbolShapeEnums);
            }
            set
            {
                app.Write(TRACE + "DDEM:SYMB", (int)value, SymbolShapeEnums);
            }
        }

        public override Trace.TableFormatType DemodTblFormat
        {
            get
            {
                return (TableFormatType)app.ReadEnum(TRACE + "DDEM:SYMB:FORM", TableFormatEnums);
            }
            set
            {
                app.Write(TRACE + "DDEM:SYMB:FORM", (int)value, TableFormatEnums);
            }
        }

        public override Trace.TimeUnitType DemodTimeUnit
        {
            get
            {
                return (TimeUnitType)app.ReadEnum(TRACE + "DDEM:UNIT:TIME", TimeUnitEnums);
            }
            set
            {
                app.Write(TRACE + "DDEM:UNIT:TIME", (int)value, TimeUnitEnums);
            }
        }

        public override Trace.FormatType Format
        {
            get
            {
                return (FormatType)app.ReadEnum(TRACE + "FORM", FormatEnums);
            }
            set
            {
                app.Write(TRACE + "FORM", (int)value, FormatEnums);
            }
        }

        public override Marker Marker
        {
            get
            {
                // Passes this trace's index to CachedObject so that each trace gets its own
                // marker.
                return (MarkerVsaScpi)CachedObject(typeof(MarkerVsaScpi), _index);
            }
        }

        public override double PhaseOffset
        {
            get
            {
                return app.ReadDouble(TRACE + "FORM:PHAS:OFFS");
            }
            set
            {
                app.Write(TRACE + "FORM:PHAS:OFFS", value);
            }
        }

        public override double RawDataXDelta
        {
            get
            {
                return app.ReadDouble(DATA + "HEAD? " + app.Quote(KEY_X_DELTA));
            }
        }

        public override double RawDataXStart
        {
            get
            {
                return app.ReadDouble(DATA + "HEAD? " + app.Quote(KEY_X_START));
            }
        }

        public override void ScaleAuto()
        {
            // X coupling is switched on and left on, while Y is autoscaled once.
            XScaleAuto = true;
            YScaleAuto();
        }

        /// <summary>
        /// Spectrogram always returns null.
        /// </summary>
        public override Spectrogram Spectrogram
        {
            get
            {
                return null;
            }
        }

        public override bool TriggerRefLineVisible
        {
            get
            {
                // :TRIG:RLIN has no trace prefix, so this setting is shared by all traces.
                return app.ReadBool(":TRIG:RLIN");
            }
            set
            {
                app.Write(":TRIG:RLIN", value);
            }
        }

        public override double UnwrapRef
        {
            get
            {
                return app.ReadDouble(TRACE + "FORM:PHAS:UNWR:REF");
            }
            set
            {
                app.Write(TRACE + "FORM:PHAS:UNWR:REF", value);
            }
        }

        public override double VectorXCenter
        {
            get
            {
                return app.ReadDouble(TRACE + "VHC");
            }
            set
            {
                app.Write(TRACE + "VHC", value);
            }
        }

        public override string XAxisUnit
        {
            get
            {
                return app.ReadString(TRACE + "X:UNIT");
            }
        }

        public override double XEyeLength
        {
            get
            {
                return app.ReadDouble(TRACE + "DDEM:EYE:COUN");
            }
            set
            {
                app.Write(TRACE + "DDEM:EYE:COUN", value);
            }
        }

        /// <summary>
        /// Private helpers for the X axis; XLeft and XRight build on them and fix the reference
        /// position at Left.
        /// </summary>
        private XRefPosType XRefPosition
        {
            get { return (XRefPosType)app.ReadEnum(TRACE + "X:RPOS", XRefPosEnums); }
            set { app.Write(TRACE + "X:RPOS", (int)value, XRefPosEnums); }
        }

        private double XRefLevel
        {
            get { return app.ReadDouble(TRACE + "X:RLEV"); }
            set { app.Write(TRACE + "X:RLEV", value); }
        }

        private double XSpan
        {
            get { return app.ReadDouble(TRACE + "X:SPAN"); }
            set { app.Write(TRACE + "X:SPAN", value); }
        }

        public override double XLeft
        {
            // Reading XLeft also writes: if the reference position is not Left, it is set to Left
            // first, so that X:RLEV means the left edge. Example: a trace referenced at Center is
            // switched to Left by a plain read.
            get { if (XRefPosition != XRefPosType.Left) XRefPosition = XRefPosType.Left; return XRefLevel; }
            set { if (XRefPosition != XRefPosType.Left) XRefPosition = XRefPosType.Left; XRefLevel = value; }
        }

        public override bool XLog
        {
            // XLog not supported
            get { return false; } // ignored
            set { } // ignored
        }

        public override double XRight
        {
            // The right edge is the left level plus the span. Example: left 1e6 and span 2e6 read
            // as 3e6, and writing 5e6 with left 1e6 writes span 4e6. The setter works from the
            // current left edge, so XLeft should be set before XRight.
            get { if (XRefPosition != XRefPosType.Left) XRefPosition = XRefPosType.Left; return XRefLevel + XSpan; }
            set { if (XRefPosition != XRefPosType.Left) XRefPosition = XRefPosType.Left; XSpan = value - XRefLevel; }
        }

        public override bool XScaleAuto
        {
            get
            {
                return app.ReadBool(TRACE + "X:COUP");
            }
            set
            {
                app.Write(TRACE + "X:COUP", value);
            }
        }

        public override string YAxisUnit
        {
            get
            {
                return app.ReadString(TRACE + "Y:UNIT");
            }
        }

        public override double YLogRatio
        {
            get
            {
                return app.ReadDouble(TRACE + "Y:LRAT");
            }
            set
            {
                app.Write(TRACE + "Y:LRAT", value);
            }
        }

        public override double YPerDiv
        {
            get
            {
                return app.ReadDouble(TRACE + "Y:PDIV");
            }
            set
            {
                app.Write(TRACE + "Y:PDIV", value);
            }
        }

        public override double YRefLevel
        {
            get
            {
                return app.ReadDouble(TRACE + "Y:RLEV");
            }
            set
            {
                app.Write(TRACE + "Y:RLEV", value);
            }
        }

        public override double YRefPosition
        {
            get
            {
                // Top, Center and Bottom read as 100, 50 and 0 percent; any other index also reads
                // as 0.
                switch ((YRefPosType)app.ReadEnum(TRACE + "Y:RPOS", YRefPosEnums))
                {
                    case YRefPosType.Top: return 100;
                    case YRefPosType.Center: return 50;
                    case YRefPosType.Bottom: return 0;
                }
                return 0;
            }
            set
            {
                YRefPosType val = YRefPosType.Bottom;
                // Above 75 snaps to Top, above 25 to Center, and anything else to Bottom. So 80
                // gives Top, 75 gives Center, and 25 or a negative value gives Bottom.
                if (value > 75) val = YRefPosType.Top;
                else if (value > 25) val = YRefPosType.Center;
                app.Write(TRACE + "Y:RPOS", (int)val, YRefPosEnums);
            }
        }

        public override void YScaleAuto()
        {
            // Sends the one-shot Y:AUTO:ONCE command, the same one TracesVsaScpi.ScaleAuto sends
            // for every trace.
            app.Write(TRACE + "Y:AUTO:ONCE");
        }

        public override bool YRefTrackRange
        {
            get
            {
                return app.ReadBool(TRACE + "Y:RLEV:AUTO");
            }
            set
            {
                app.Write(TRACE + "Y:RLEV:AUTO", value);
            }
        }

        public override bool YRefVisible
        {
            get
            {
                return app.ReadBool(TRACE + "RLIN");
            }
            set
            {
                app.Write(TRACE + "RLIN", value);
            }
        }

        public override Trace.YUnitType YUnit
        {
            get
            {
                return (YUnitType)app.ReadEnum(TRACE + "Y:UNIT:PREF", YUnitEnums);
            }
            set
            {
                app.Write(TRACE + "Y:UNIT:PREF", (int)value, YUnitEnums);
            }
        }
    }
}
