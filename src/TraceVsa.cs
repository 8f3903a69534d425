
/*
 * TraceVsa carries every Trace member through COM to one trace of the analyzer's display, choosing
 * it by the inherited _index each time a member runs. Most members forward unchanged. The
 * exceptions narrow doubles to float and ints to short where the COM side takes those widths,
 * convert enums by numeric cast, and cast returned objects to arrays. Marker and Spectrogram are
 * not read from COM; they come from the inherited CachedObject helper, keyed with the same trace
 * index.
 */
namespace Agilent.Vsa.Instrument
{
    #region class Trace
    internal class TraceVsa : Trace
    {
        /// <summary>
        /// Display.Traces is indexed with _index on every call, and the result is the trace itself
        /// rather than a child object, unlike SpectrogramVsa, which goes one hop further.
        /// </summary>
        private AgtVsaVector.Trace obj
        {
            get
            {
                return ((AgtVsaVector._Traces)((AgtVsaVector._Display)((AgtVsaVector._Application)((ApplicationVsa)_oApp).obj).Display).Traces)[_index];
            }
        }

        internal TraceVsa(Application oApp, int index)
            : base(oApp, index)
        {
        }

        public override bool Active
        {
            get
            {
                return ((AgtVsaVector._Trace)obj).Active;
            }

            set
            {
                ((AgtVsaVector._Trace)obj).Active = value;
            }
        }

        public override double Aperture
        {
            get
            {
                return ((AgtVsaVector._Trace)obj).Aperture;
            }
            // Narrowed to float on write, so only about seven significant digits survive and a
            // value beyond float's range becomes infinity.
            set
            {
                ((AgtVsaVector._Trace)obj).Aperture = (float)value;
            }
        }

        public override double ApertureNearest(double pct)
        {
            // The percentage is narrowed to float the same way before the lookup, so 12.3456789
            // arrives as roughly 12.345679.
            return ((AgtVsaVector._Trace)obj).ApertureNearest((float)pct);
        }

        /// <summary>
        /// Copies through the analyzer's own clipboard call; nothing on this side touches the
        /// clipboard.
        /// </summary>
        public override void CopyDataToClipboard()
        {
            ((AgtVsaVector._Trace)obj).CopyDataToClipboard();
        }

        /// <summary>
        /// The register number is narrowed to short, so only values inside short's range reach the
        /// analyzer as given.
        /// </summary>
        public override void CopyToDataReg(int register)
        {
            ((AgtVsaVector._Trace)obj).CopyToDataReg((short)register);
        }

        public override double[] Data(Trace.DataSelectType what, bool scaleLimit)
        {
            // what is cast to DisplayDataType by number. The first argument is a fixed 5, and the
            // returned object must be a double array for the cast to succeed.
            return (double[])((AgtVsaVector._Trace)obj).get_Data((short)5, (AgtVsaVector.DisplayDataType)what, scaleLimit); 
        }

        public override string DataName
        {
            get
            {
                return ((AgtVsaVector._Trace)obj).DataName;
            }

            // Setting DataName hands the name to the analyzer as is; an empty or unknown name is
            // not checked here.
            set
            {
                ((AgtVsaVector._Trace)obj).DataName = value;
            }
        }

        public override string DataNameNoData
        {
            get
            {
                return ((AgtVsaVector._Trace)obj).DataNameNoData;
            }
        }

        public override string[] DataNames
        {
            get
            {
                // These DataNames lists are cast straight to string[], which requires the COM
                // result to be a string array already; RawDataValueNames below goes through
                // ToArray instead.
                return (string[])((AgtVsaVector._Trace)obj).DataNames;
            }
        }

        public override string[] DataNamesMarker
        {
            get
            {
                return (string[])((AgtVsaVector._Trace)obj).DataNamesMarker;
            }
        }

        public override string[] DataNamesMath
        {
            get
            {
                return (string[])((AgtVsaVector._Trace)obj).DataNamesMath;
            }
        }

        public override string[] DataNamesMeas
        {
            get
            {
                return (string[])((AgtVsaVector._Trace)obj).DataNamesMeas;
            }
        }

        public override string[] DataNamesReg
        {
            get
            {
                return (string[])((AgtVsaVector._Trace)obj).DataNamesReg;
            }
        }

        /// <summary>
        /// Read-only; the chip rate comes straight from the analyzer.
        /// </summary>
        public override double DemodChipRate
        {
            get
            {
                return ((AgtVsaVector._Trace)obj).DemodChipRate;
            }
        }

        public override Trace.CodeOrderType DemodCodeOrder
        {
            get
            {
                // Enum properties like this one cast by number in both directions, so each Trace
                // enum must keep the numbering of its COM counterpart.
                return (Trace.CodeOrderType)((AgtVsaVector._Trace)obj).DemodCodeOrder;
            }

            set
            {
                ((AgtVsaVector._Trace)obj).DemodCodeOrder = (AgtVsaVector.VsaCodeOrder)value;
            }
        }

        public override Trace.FreqUnitType DemodFreqUnit
        {
            get
            {
                // The frequency unit converts by number to VsaFrequencyUnits on write and back on
                // read.
                return (Trace.FreqUnitType)((AgtVsaVector._Trace)obj).DemodFreqUnit;
            }

            set
            {
                ((AgtVsaVector._Trace)obj).DemodFreqUnit = (AgtVsaVector.VsaFrequencyUnits)value;
            }
        }

        public override bool DemodShow2DAvgLine
        {
            get
            {
                return ((AgtVsaVector._Trace)obj).DemodShow2DAvgLine;
            }

            set
            {
                ((AgtVsaVector._Trace)obj).DemodShow2DAvgLine = value;
            }
        }

        public override Trace.StateShapeType DemodStateShape
        {
            get
            {
                return (Trace.StateShapeType)((AgtVsaVector._Trace)obj).DemodStateShape;
            }

            set
            {
                ((AgtVsaVector._Trace)obj).DemodStateShape = (AgtVsaVector.VsaStateShape)value;
            }
        }

        public override double DemodStateSize
        {
            get
            {
                return ((AgtVsaVector._Trace)obj).DemodStateSize;
            }

            // State size is sent as a float, so the double given is narrowed before it is sent.
            set
            {
                ((AgtVsaVector._Trace)obj).DemodStateSize = (float)value;
            }
        }

        public override Trace.SymbolShapeType DemodSymbolShape
        {
            get
            {
                return (Trace.SymbolShapeType)((AgtVsaVector._Trace)obj).DemodSymbolShape;
            }

            set
            {
                ((AgtVsaVector._Trace)obj).DemodSymbolShape = (AgtVsaVector.VsaSymbolShape)value;
            }
        }

        public override Trace.TableFormatType DemodTblFormat
        {
            get
            {
                return (Trace.TableFormatType)((AgtVsaVector._Trace)obj).DemodTblFormat;
            }

            set
            {
                ((AgtVsaVector._Trace)obj).DemodTblFormat = (AgtVsaVector.VsaTableFormat)value;
            }
        }

        public override Trace.TimeUnitType DemodTimeUnit
        {
            get
            {
                return (Trace.TimeUnitType)((AgtVsaVector._Trace)obj).DemodTimeUnit;
            }

            // The time unit uses VsaTimeUnits, the same COM enum that RecordingVsa uses for
            // SetRecLen.
            set
            {
                ((AgtVsaVector._Trace)obj).DemodTimeUnit = (AgtVsaVector.VsaTimeUnits)value;
            }
        }

        public override Trace.FormatType Format
        {
            get
            {
                return (Trace.FormatType)((AgtVsaVector._Trace)obj).Format;
            }

            set
            {
                ((AgtVsaVector._Trace)obj).Format = (AgtVsaVector.VsaTraceFormat)value;
            }
        }

        /// <summary>
        /// Passes _index, an inherited field, so the marker addresses this trace's position in
        /// Traces.
        /// </summary>
        public override Marker Marker
        {
            get
            {
                return (MarkerVsa)CachedObject(typeof(MarkerVsa), _index);
            }
        }

        public override double PhaseOffset
        {
            get
            {
                return ((AgtVsaVector._Trace)obj).PhaseOffset;
            }

            // Phase offset is narrowed to float on write, like Aperture.
            set
            {
                ((AgtVsaVector._Trace)obj).PhaseOffset = (float)value;
            }
        }

        public override double[] RawData
        {
            get
            {
                // Raw data uses the same fixed argument 5 as Data and must come back as a double
                // array.
                return (double[])((AgtVsaVector._Trace)obj).get_RawData((short)5);
            }
        }

        public override double RawData3GChanDemodInfo(Trace.Demod3GChanInfoType info)
        {
            // The info selector is cast by number to the WCDMA channel info type, so
            // Demod3GChanInfoType must match it value for value.
            return ((AgtVsaVector._Trace)obj).get_RawData3GChanDemodInfo((AgtVsaVector.VsaWCDMAChanDemodInfo)info);
        }

        /// <summary>
        /// Composite 3G info has its own COM enum, VsaWCDMACompDemodInfo, separate from the channel
        /// one above.
        /// </summary>
        public override double RawData3GCompDemodInfo(Trace.Demod3GCompInfoType info)
        {
            return ((AgtVsaVector._Trace)obj).get_RawData3GCompDemodInfo((AgtVsaVector.VsaWCDMACompDemodInfo)info);
        }

        public override bool RawDataComplex
        {
            get
            {
                return ((AgtVsaVector._Trace)obj).RawDataComplex;
            }
        }

        public override double RawDataDemodInfo(Trace.DemodInfoType info)
        {
            // General demodulation info casts to VsaDemodulationInfo; the OFDM info below uses its
            // own enum.
            return ((AgtVsaVector._Trace)obj).get_RawDataDemodInfo((AgtVsaVector.VsaDemodulationInfo)info);
        }

        public override object RawDataInfo(string info)
        {
            // Takes a free-form info string and returns whatever object the analyzer gives,
            // without conversion.
            return ((AgtVsaVector._Trace)obj).get_RawDataInfo(info);
        }

        public override double RawDataOFDMDemodInfo(Trace.DemodOFDMInfoType info)
        {
            return ((AgtVsaVector._Trace)obj).get_RawDataOFDMDemodInfo((AgtVsaVector.VsaOFDMDemodulationInfo)info);
        }

        /// <summary>
        /// obj is fetched again for each read, so reading the point count and the data separately
        /// makes two independent COM calls.
        /// </summary>
        public override int RawDataPoints
        {
            get
            {
                return ((AgtVsaVector._Trace)obj).RawDataPoints;
            }
        }

        public override Trace.DataStatusType RawDataStatus
        {
            get
            {
                // RawDataStatus is cast by number from the COM status into DataStatusType.
                return (Trace.DataStatusType)((AgtVsaVector._Trace)obj).RawDataStatus;
            }
        }

        public override object RawDataValue(int index)
        {
            // The value index is narrowed to short, like the register in CopyToDataReg, and the
            // result stays an untyped object.
            return ((AgtVsaVector._Trace)obj).get_RawDataValue((short)index);
        }

        public override string[] RawDataValueNames
        {
            get
            {
                // The inherited ToArray converts the COM result with string as the element type
                // before the cast to string[].
                return (string[])ToArray(((AgtVsaVector._Trace)obj).RawDataValueNames, typeof(string));
            }
        }

        public override string RawDataValueUnit(int index)
        {
            // Takes the same kind of index as RawDataValue, likewise narrowed to short.
            return ((AgtVsaVector._Trace)obj).get_RawDataValueUnit((short)index);
        }

        /// <summary>
        /// RawDataXStart and RawDataXDelta are read-only doubles, forwarded as the analyzer reports
        /// them.
        /// </summary>
        public override double RawDataXDelta
        {
            get
            {
                return ((AgtVsaVector._Trace)obj).RawDataXDelta;
            }
        }

        public override double RawDataXStart
        {
            get
            {
                return ((AgtVsaVector._Trace)obj).RawDataXStart;
            }
        }

        /// <summary>
        /// Filename, format and header choice pass to the analyzer unchanged.
        /// </summary>
        public override void SaveFile(string filename, string format, bool saveHeader)
        {
            ((AgtVsaVector._Trace)obj).SaveFile(filename, format, saveHeader);
        }

        public override void ScaleAuto()
        {
            ((AgtVsaVector._Trace)obj).ScaleAuto();
        }

        public override Spectrogram Spectrogram
        {
            get
            {
                return (SpectrogramVsa)CachedObject(typeof(SpectrogramVsa), _index);
            }
        }

        /// <summary>
        /// Title has no setter here.
        /// </summary>
        public override string Title
        {
            get
            {
                return ((AgtVsaVector._Trace)obj).Title;
            }
        }

        public override bool TriggerRefLineVisible
        {
            get
            {
                return ((AgtVsaVector._Trace)obj).TriggerRefLineVisible;
            }

            set
            {
                ((AgtVsaVector._Trace)obj).TriggerRefLineVisible = value;
            }
        }

        /// <summary>
        /// UnwrapRef and VectorXCenter stay double on write, unlike the members narrowed to float.
        /// </summary>
        public override double UnwrapRef
        {
            get
            {
                return ((AgtVsaVector._Trace)obj).UnwrapRef;
            }

            set
            {
                ((AgtVsaVector._Trace)obj).UnwrapRef = value;
            }
        }

        public override double VectorXCenter
        {
            get
            {
                return ((AgtVsaVector._Trace)obj).VectorXCenter;
            }

            set
            {
                ((AgtVsaVector._Trace)obj).VectorXCenter = value;
            }
        }

        public override bool Visible
        {
            get
            {
                return ((AgtVsaVector._Trace)obj).Visible;
            }

            set
            {
                ((AgtVsaVector._Trace)obj).Visible = value;
            }
        }

        /// <summary>
        /// Passes timeOut unchanged; any waiting happens inside the COM call.
        /// </summary>
        public override void WaitForValidTrace(int timeOut)
        {
            ((AgtVsaVector._Trace)obj).WaitForValidTrace(timeOut);
        }

        public override string XAxisUnit
        {
            get
            {
                return ((AgtVsaVector._Trace)obj).XAxisUnit;
            }
        }

        public override double XEyeLength
        {
            get
            {
                return ((AgtVsaVector._Trace)obj).XEyeLength;
            }

            // Eye length is narrowed to float on write; reads are returned as the analyzer
            // provides them.
            set
            {
                ((AgtVsaVector._Trace)obj).XEyeLength = (float)value;
            }
        }

        public override double XLeft
        {
            get
            {
                return ((AgtVsaVector._Trace)obj).XLeft;
            }

            // XLeft and XRight are written separately, so setting both takes two COM calls through
            // obj, and nothing here keeps left below right.
            set
            {
                ((AgtVsaVector._Trace)obj).XLeft = value;
            }
        }

        public override bool XLog
        {
            get
            {
                return ((AgtVsaVector._Trace)obj).XLog;
            }

            set
            {
                ((AgtVsaVector._Trace)obj).XLog = value;
            }
        }

        public override double XRight
        {
            get
            {
                return ((AgtVsaVector._Trace)obj).XRight;
            }

            set
            {
                ((AgtVsaVector._Trace)obj).XRight = value;
            }
        }

        public override bool XScaleAuto
        {
            get
            {
                return ((AgtVsaVector._Trace)obj).XScaleAuto;
            }

            set
            {
                ((AgtVsaVector._Trace)obj).XScaleAuto = value;
            }
        }

        public override string YAxisUnit
        {
            get
            {
                return ((AgtVsaVector._Trace)obj).YAxisUnit;
            }
        }

        public override double YLogRatio
        {
            get
            {
                return ((AgtVsaVector._Trace)obj).YLogRatio;
            }

            set
            {
                ((AgtVsaVector._Trace)obj).YLogRatio = value;
            }
        }

        public override double YPerDiv
        {
            get
            {
                return ((AgtVsaVector._Trace)obj).YPerDiv;
            }

            // YPerDiv, YRefLevel and YRefPosition are doubles forwarded without narrowing, unlike
            // Aperture and the demod state size.
            set
            {
                ((AgtVsaVector._Trace)obj).YPerDiv = value;
            }
        }

        public override double YRefLevel
        {
            get
            {
                return ((AgtVsaVector._Trace)obj).YRefLevel;
            }

            set
            {
                ((AgtVsaVector._Trace)obj).YRefLevel = value;
            }
        }

        public override double YRefPosition
        {
            get
            {
                return ((AgtVsaVector._Trace)obj).YRefPosition;
            }

            set
            {
                ((AgtVsaVector._Trace)obj).YRefPosition = value;
            }
        }

        /// <summary>
        /// Invokes the analyzer's own Y autoscale; ScaleAuto above is a separate call on the same
        /// trace.
        /// </summary>
        public override void YScaleAuto()
        {
            ((AgtVsaVector._Trace)obj).YScaleAuto();
        }

        /// <summary>
        /// YRefTrackRange and YRefVisible are plain bool switches passed through.
        /// </summary>
        public override bool YRefTrackRange
        {
            get
            {
                return ((AgtVsaVector._Trace)obj).YRefTrackRange;
            }

            set
            {
                ((AgtVsaVector._Trace)obj).YRefTrackRange = value;
            }
        }

        public override bool YRefVisible
        {
            get
            {
                return ((AgtVsaVector._Trace)obj).YRefVisible;
            }

            set
            {
                ((AgtVsaVector._Trace)obj).YRefVisible = value;
            }
        }

        public override Trace.YUnitType YUnit
        {
            get
            {
                // YUnit converts by numeric cast to and from VsaYUnitFormat, under the same
                // numbering rule as the other enum properties.
                return (Trace.YUnitType)((AgtVsaVector._Trace)obj).YUnit;
            }

            set
            {
                ((AgtVsaVector._Trace)obj).YUnit = (AgtVsaVector.VsaYUnitFormat)value;
            }
        }

        public override string ZAxisUnit
        {
            get
            {
                return ((AgtVsaVector._Trace)obj).ZAxisUnit;
            }
        }

        public override double ZFirst
        {
            get
            {
                // ZFirst, ZLast and ZPoints are read-only values, fetched on each access like the
                // rest.
                return ((AgtVsaVector._Trace)obj).ZFirst;
            }
        }

        public override double ZLast
        {
            get
            {
                return ((AgtVsaVector._Trace)obj).ZLast;
            }
        }

        public override int ZPoints
        {
            get
            {
                return ((AgtVsaVector._Trace)obj).ZPoints;
            }
        }        
    }
    #endregion
}
