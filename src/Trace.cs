using System;
using Ivi.Visa.Interop;

namespace Agilent.Vsa.Instrument
{
#if NDOC
	/// <summary>
	/// A class with control methods related to a particular trace.
	/// </summary>
#endif
	public class Trace : AnalyzerBase
	{
	#region Constructor

	internal Trace() { }

	internal Trace(Application oApp, int index) : base(oApp) { _index = (short)index; }

	#endregion //Constructor

	#region Private Members

	protected short _index = -1;

	#endregion //Private Members

	#region Trace

#if NDOC
	/// <summary>
	/// Gets and sets the trace active state.
	/// </summary>
#endif
	public virtual bool Active
	{
		get { throw new NotImplementedException(); }
		set { throw new NotImplementedException(); }
	}

#if NDOC
	/// <summary>
	/// Gets and sets the aperture with which to measure.
	/// </summary>
#endif
	public virtual double Aperture
	{
		get { throw new NotImplementedException(); }
		set { throw new NotImplementedException(); }
	}

#if NDOC
	/// <summary>
	/// Gets the aperture, in Hz or symbols, closest to a percentage of the measurement bandwidth.
	/// </summary>
#endif
	public virtual double ApertureNearest(double pct)
	{
		throw new NotImplementedException();
	}

#if NDOC
	/// <summary>
	/// Copies the trace data to the Clipboard as a text string in a tab-delimited format.
	/// </summary>
#endif
	public virtual void CopyDataToClipboard()
	{
		throw new NotImplementedException();
	}

#if NDOC
	/// <summary>
	/// Copies the trace data to the Data Register
	/// </summary> 
	/// <param name="register">The trace number</param>
#endif
	public virtual void CopyToDataReg(int register)
	{
		throw new System.NotImplementedException();
	}

#if NDOC
	/// <summary>
	/// Gets an array of X or Y data (or both) of the measured trace.
	/// </summary>
	/// <param name="what">Specifies whether to return X,Y, or both sets of data.</param>
	/// <param name="scaleLimit">If set to true, data is clipped to view limits set by Trace.XLeft, Trace.XRight, and Trace.YRange.</param>
#endif
	public virtual double[] Data(DataSelectType what, Boolean scaleLimit)
	{
		throw new NotImplementedException();
	}

#if NDOC
	/// <summary>
	/// Gets and sets the data name of the measured trace.
	/// </summary>
#endif
	public virtual string DataName
	{
		get { throw new NotImplementedException(); }
		set { throw new NotImplementedException(); }
	}

#if NDOC
	/// <summary>
	/// Returns the text form of the trace data name.
	/// </summary>
#endif
	public virtual string DataNameNoData
	{
		get { throw new NotImplementedException(); }
	}

#if NDOC
	/// <summary>
	/// Gets an array of all valid data names available.
	/// </summary>
#endif
	public virtual string[] DataNames
	{
		get { throw new NotImplementedException(); }
	}

#if NDOC
	/// <summary>
	/// Gets an array of valid marker data names available.
	/// </summary>
#endif
	public virtual string[] DataNamesMarker
	{
		get { throw new System.NotSupportedException(); }
	}

#if NDOC
	/// <summary>
	/// Gets an array of valid math data names available.
	/// </summary>
#endif
	public virtual string[] DataNamesMath
	{
		get { throw new NotImplementedException(); }
	}

#if NDOC
	/// <summary>
	/// Gets an array of valid measurement data names available.
	/// </summary>
#endif
	public virtual string[] DataNamesMeas
	{
		get { throw new NotImplementedException(); }
	}

#if NDOC
	/// <summary>
	/// Gets an array of valid data register data names available.
	/// </summary>
#endif
	public virtual string[] DataNamesReg
	{
		get { throw new NotImplementedException(); }
	}

#if NDOC
	/// <summary>
	/// Gets current chip rate for demodulated code domain traces.
	/// </summary>
#endif
	public virtual double DemodChipRate
    {
        get { throw new System.NotSupportedException(); }
    }

#if NDOC
	/// <summary>
	/// Gets and sets current code ordering for demodulated code domain traces.
	/// </summary>
#endif
	public virtual CodeOrderType DemodCodeOrder
    {
        get { throw new System.NotSupportedException(); }
        set { throw new System.NotSupportedException(); }
    }
    
#if NDOC
	/// <summary>
	/// Gets and sets current frequency units for demodulated vector traces.
	/// </summary>
#endif
	public virtual FreqUnitType DemodFreqUnit
    {
        get { throw new System.NotSupportedException(); }
        set { throw new System.NotSupportedException(); }
    }

#if NDOC
	/// <summary>
	/// Gets and sets the display of the 2D average line on the constellation display
	/// </summary>
#endif
	public virtual bool DemodShow2DAvgLine
    {
        get { throw new System.NotSupportedException(); }
        set { throw new System.NotSupportedException(); }
    }

#if NDOC
	/// <summary>
	/// Gets and sets the shape of the ASK state 'bins'
	/// </summary>
#endif
	public virtual StateShapeType DemodStateShape
    {
        get { throw new System.NotSupportedException(); }
        set { throw new System.NotSupportedException(); }
    }

#if NDOC
	/// <summary>
	/// Gets and sets the size in pixels of the ASK state 'bins'
	/// </summary>
#endif
	public virtual double DemodStateSize
    {
        get { throw new System.NotSupportedException(); }
        set { throw new System.NotSupportedException(); }
    }

#if NDOC
	/// <summary>
	/// Gets and sets symbol shape for demodulated vector traces.
	/// </summary>
#endif
	public virtual SymbolShapeType DemodSymbolShape
    {
        get { throw new System.NotSupportedException(); }
        set { throw new System.NotSupportedException(); }
    }

#if NDOC
	/// <summary>
	/// Gets and sets current trace format for demodulated code domain traces.
	/// </summary>
#endif
	public virtual TableFormatType DemodTblFormat
    {
        get { throw new System.NotSupportedException(); }
        set { throw new System.NotSupportedException(); }
    }

#if NDOC
	/// <summary>
	/// Gets and sets current time units for demodulated vector traces.
	/// </summary>
#endif
	public virtual TimeUnitType DemodTimeUnit
    {
        get { throw new System.NotSupportedException(); }
        set { throw new System.NotSupportedException(); }
    }

#if NDOC
	/// <summary>
	/// Gets and sets the trace format.
	/// </summary>
#endif
	public virtual FormatType Format
	{
		get { throw new System.NotImplementedException(); }
		set { throw new System.NotImplementedException(); }
	}

#if NDOC
	/// <summary>
	/// Gets a Marker object.
	/// </summary>
#endif
	public virtual Marker Marker
	{
		get { throw new NotImplementedException(); }
	}

#if NDOC
	/// <summary>
	/// Gets and sets the phase offset.
	/// </summary>
#endif
	public virtual double PhaseOffset
	{
		get { throw new NotImplementedException(); }
		set { throw new NotImplementedException(); }
	}

#if NDOC
	/// <summary>
	/// Gets raw trace data.
	/// </summary>
#endif
	public virtual double[] RawData
	{
		get { throw new NotImplementedException(); }
	}

#if NDOC
	/// <summary>
	/// Gets demodulation information for 3G digitally modulated per-slot unmapped channel data.
	/// </summary>
#endif
	public virtual double RawData3GChanDemodInfo(Demod3GChanInfoType info)
        { throw new System.NotSupportedException(); }

#if NDOC
	/// <summary>
	/// Gets demodulation information for 3G digitally modulated per-slot unmapped chip data.
	/// </summary>
#endif
	public virtual double RawData3GCompDemodInfo(Demod3GCompInfoType info)
        { throw new System.NotSupportedException(); }

#if NDOC
	/// <summary>
	/// Gets a boolean specifying whether the measured data is complex.
	/// </summary>
#endif
	public virtual bool RawDataComplex
	{
		get { throw new NotImplementedException(); }
	}

#if NDOC
	/// <summary>
	/// Gets demodulation information.
	/// </summary>
#endif
	public virtual double RawDataDemodInfo(DemodInfoType info)
        { throw new System.NotSupportedException(); }

#if NDOC
	/// <summary>
	/// Gets measurement information specific to a particular measurement.
	/// </summary>
#endif
	public virtual object RawDataInfo(string info)
	{
		throw new NotImplementedException();
	}

#if NDOC
	/// <summary>
	/// Gets demodulation information for OFDM demodulated traces.
	/// </summary>
#endif
	public virtual double RawDataOFDMDemodInfo(DemodOFDMInfoType info)
        { throw new System.NotSupportedException(); }

#if NDOC
	/// <summary>
	/// Gets the number of points in a measured trace.
	/// </summary>
#endif
	public virtual int RawDataPoints
	{
		get { throw new NotImplementedException(); }
	}

#if NDOC
	/// <summary>
	/// Gets the raw data value status of valid trace data.
	/// </summary>
#endif
	public virtual DataStatusType RawDataStatus
    {
        get { throw new NotImplementedException(); }
    }

#if NDOC
	/// <summary>
	/// Gets the raw data values of a given measurement specific type.
	/// </summary>
#endif
	public virtual object RawDataValue(int index)
	{
		throw new NotImplementedException();
	}

#if NDOC
	/// <summary>
	/// Gets the raw data value names, each index matching the RawDataValue array.
	/// </summary>
#endif
	public virtual string[] RawDataValueNames
	{
		get { throw new NotImplementedException(); }
	}

#if NDOC
	/// <summary>
	/// Gets the raw data value units, each matching the specified index. index should be in the range of the RawDataValueNames array.
	/// </summary>
#endif
	public virtual string RawDataValueUnit(int index)
	{
		throw new NotImplementedException();
	}

#if NDOC
	/// <summary>
	/// Gets the delta value of the x-axis.
	/// </summary>
#endif
	public virtual double RawDataXDelta
	{
		get { throw new NotImplementedException(); }
	}

#if NDOC
	/// <summary>
	/// Gets the starting value of the x-axis.
	/// </summary>
#endif
	public virtual double RawDataXStart
	{
		get { throw new NotImplementedException(); }
	}

#if NDOC
		/// <summary>
		/// Saves trace data to a file together with a header file. Use the SaveFile command that takes a SaveHeader parameter to control whether a header file is saved with the data file.
		/// </summary>
#endif
		public void SaveFile(string filename)
		{
			SaveFile(filename, "", true);
		}

#if NDOC
		/// <summary>
		/// Saves trace data to a file together with a header file. Use the SaveFile command that takes a SaveHeader parameter to control whether a header file is saved with the data file.
		/// </summary>
#endif
		public void SaveFile(string filename, string format)
		{
			SaveFile(filename,format,true);
		}

#if NDOC
		/// <summary>
		/// Saves trace data to a file.
		/// </summary>
#endif
		public virtual void SaveFile(string filename, string format, bool saveHeader)
		{
			throw new NotImplementedException();
		}

#if NDOC
		/// <summary>
		/// Sets the optimum scale for the trace.
		/// </summary>
#endif
		public virtual void ScaleAuto()
		{
			throw new NotImplementedException();
		}

#if NDOC
		/// <summary>
		/// Gets a Spectrogram object.
		/// </summary>
#endif
		public virtual Spectrogram Spectrogram
		{
			get { throw new NotImplementedException(); }
		}

#if NDOC
		/// <summary>
		/// Gets the title of the trace, as displayed in the header or title area of the VSA screen.
		/// </summary>
#endif
		public virtual string Title
		{
			get { throw new NotImplementedException(); }
		}

#if NDOC
		/// <summary>
		/// Gets and sets the trace display on/off status of the trigger reference level line.
		/// </summary>
#endif
		public virtual bool TriggerRefLineVisible
		{
			get { throw new NotImplementedException(); }
			set { throw new NotImplementedException(); }
		}

#if NDOC
		/// <summary>
		/// Gets and sets the trace's vertical reference line (reference line spacing value).
		/// </summary>
#endif
		public virtual double UnwrapRef
		{
			get { throw new NotImplementedException(); }
			set { throw new NotImplementedException(); }
		}

#if NDOC
		/// <summary>
		/// Gets and sets the x-axis center value for a VSA vector trace type.
		/// </summary>
#endif
		public virtual double VectorXCenter
		{
			get { throw new NotImplementedException(); }
			set { throw new NotImplementedException(); }
		}

#if NDOC
		/// <summary>
		/// Gets and sets a specified trace visibility and on/off status.
		/// </summary>
#endif
		public virtual bool Visible
		{
			get { throw new NotImplementedException(); }
			set { throw new NotImplementedException(); }
		}

#if NDOC
		/// <summary>
		/// Suspends operation until the trace has been averaged.
		/// </summary>
#endif
		public void WaitForValidTrace()
		{
			WaitForValidTrace(10000);
		}

#if NDOC
		/// <summary>
		/// Suspends operation until the trace has been averaged.
		/// </summary>
#endif
		public virtual void WaitForValidTrace(int timeOut)
		{
			throw new NotImplementedException();
		}

#if NDOC
		/// <summary>
		/// Gets the X value units.
		/// </summary>
#endif
		public virtual string XAxisUnit
		{
			get { throw new NotImplementedException(); }
		}

#if NDOC
		/// <summary>
		/// Gets and sets the eye diagram length on the X axis.
		/// </summary>
#endif
		public virtual double XEyeLength
		{
			get { throw new NotImplementedException(); }
			set { throw new NotImplementedException(); }
		}

#if NDOC
		/// <summary>
		/// Gets and sets the X value left-most edge or lower bound.
		/// </summary>
#endif
		public virtual double XLeft
		{
			get { throw new NotImplementedException(); }
			set { throw new NotImplementedException(); }
		}

#if NDOC
		/// <summary>
		/// Gets and sets the X axis coupling for the Y axis.
		/// </summary>
#endif
		public virtual bool XLog
		{
			get { throw new NotImplementedException(); }
			set { throw new NotImplementedException(); }
		}

#if NDOC
		/// <summary>
		/// Gets and sets the X value of the right-most edge or upper bound.
		/// </summary>
#endif
		public virtual double XRight
		{
			get { throw new NotImplementedException(); }
			set { throw new NotImplementedException(); }
		}

#if NDOC
		/// <summary>
		/// Gets and sets the X scale auto on/off status.
		/// </summary>
#endif
		public virtual bool XScaleAuto
		{
			get { throw new NotImplementedException(); }
			set { throw new NotImplementedException(); }
		}

#if NDOC
		/// <summary>
		/// Gets the Y units for the current scale.
		/// </summary>
#endif
		public virtual string YAxisUnit
		{
			get { throw new NotImplementedException(); }
		}

#if NDOC
		/// <summary>
		/// Gets and sets the logarithmic ratio for YUnit Db.
		/// </summary>
#endif
		public virtual double YLogRatio
		{
			get { throw new NotImplementedException(); }
			set { throw new NotImplementedException(); }
		}

#if NDOC
		/// <summary>
		/// Gets and sets the amount of vertical units per division value.
		/// </summary>
#endif
		public virtual double YPerDiv
		{
			get { throw new NotImplementedException(); }
			set { throw new NotImplementedException(); }
		}

#if NDOC
		/// <summary>
		/// Gets and sets the Reference Level value.
		/// </summary>
#endif
		public virtual double YRefLevel
		{
			get { throw new NotImplementedException(); }
			set { throw new NotImplementedException(); }
		}

#if NDOC
		/// <summary>
		/// Gets and sets the Reference Position.
		/// </summary>
#endif
		public virtual double YRefPosition
		{
			get { throw new NotImplementedException(); }
			set { throw new NotImplementedException(); }
		}

#if NDOC
		/// <summary>
		/// Activates automatic scaling for YScale.
		/// </summary>
#endif
		public virtual void YScaleAuto()
		{
			throw new NotImplementedException();
		}

#if NDOC
		/// <summary>
		/// Gets and sets the Y reference track range auto on/off status.
		/// </summary>
#endif
		public virtual bool YRefTrackRange
		{
			get { throw new NotImplementedException(); }
			set { throw new NotImplementedException(); }
		}

#if NDOC
		/// <summary>
		/// Gets and sets the Y reference visibility on/off status.
		/// </summary>
#endif
		public virtual bool YRefVisible
		{
			get { throw new NotImplementedException(); }
			set { throw new NotImplementedException(); }
		}

#if NDOC
		/// <summary>
		/// Gets and sets y units for the current scale
		/// </summary>
#endif
		public virtual YUnitType YUnit
		{
			get { throw new NotImplementedException(); }
			set { throw new NotImplementedException(); }
		}

#if NDOC
		/// <summary>
		/// Gets the Z units for the current data set.
		/// </summary>
#endif
		public virtual string ZAxisUnit
		{
			get { throw new NotImplementedException(); }
		}

#if NDOC
		/// <summary>
		/// Gets the first (smallest) value of the Z axis.
		/// </summary>
#endif
		public virtual double ZFirst
		{
			get { throw new NotImplementedException(); }
		}

#if NDOC
		/// <summary>
		/// Gets the last (largest) value of the Z axis.
		/// </summary>
#endif
		public virtual double ZLast
		{
			get { throw new NotImplementedException(); }
		}

#if NDOC
		/// <summary>
		/// Gets the number of Z axis values.
		/// </summary>
#endif
		public virtual int ZPoints
		{
			get { throw new NotImplementedException(); }
		}

		#endregion //Trace

		#region Enumerations

#if NDOC
		/// <summary>
		/// Defines codeogram ordering.
		/// </summary>
#endif
		public enum CodeOrderType
		{
			Hadamard = 0,

			BitRev = 1
		}

#if NDOC
		/// <summary>
		/// Specifies which coordinates are returned when retrieving data from a trace.
		/// </summary>
#endif
		public enum DataSelectType
		{
			X = 1,

			Y = 2,

			XY = 3
		}

#if NDOC
		/// <summary>
		/// Defines the status bits of trace data.
		/// </summary>
#endif
		[Flags]
		public enum DataStatusType
		{
			Null = 0,

			NoData = 1,

			Questionable = 2,

			Overload = 4,

			UnCalibrated = 16,

			NoPulse = 64,

			NoSync = 128,

			CarrierUnlocked = 1024,

			Equalized = 2048,

			Rng = 4096,

			AllPts = 8192,

			MeasOffset = 16384,

			ChInactive = 32768,
		}

#if NDOC
		/// <summary>
		/// Defines channel demodulation information for 3G communication systems
		/// </summary>
#endif
		public enum Demod3GChanInfoType
		{
#if NDOC
			/// <summary>
			/// 0
			/// </summary>
#endif
			Min = 0,

#if NDOC
			/// <summary>
			/// EVM
			/// </summary>
#endif
			EvmRms = 0,

#if NDOC
			/// <summary>
			/// Peak EVM
			/// </summary>
#endif
			EvmPk = 1,

#if NDOC
			/// <summary>
			/// Peak EVM symbol
			/// </summary>
#endif
			EvmPkSym = 2,

#if NDOC
			/// <summary>
			/// Magnitude error
			/// </summary>
#endif
			MagErrRms = 3,

#if NDOC
			/// <summary>
			/// Peak magnitude error
			/// </summary>
#endif
			MagErrPk = 4,

#if NDOC
			/// <summary>
			/// Peak magnitude error symbol
			/// </summary>
#endif
			MagErrPkSym = 5,

#if NDOC
			/// <summary>
			/// Phase error
			/// </summary>
#endif
			PhaseErrRms = 6,

#if NDOC
			/// <summary>
			/// Peak phase error
			/// </summary>
#endif
			PhaseErrPk = 7,

#if NDOC
			/// <summary>
			/// Peak phase error symbol
			/// </summary>
#endif
			PhaseErrPkSym = 8,

#if NDOC
			/// <summary>
			/// Number of pilot bits
			/// </summary>
#endif
			PilotBits = 9,

#if NDOC
			/// <summary>
			/// Current slot number
			/// </summary>
#endif
			Slot = 10,

#if NDOC
			/// <summary>
			/// Total EVM
			/// </summary>
#endif
			Tdpch = 11,

#if NDOC
			/// <summary>
			/// 12
			/// </summary>
#endif
			Count = 12,
		}

#if NDOC
		/// <summary>
		/// Defines composite chip demodulation information for 3G communication systems
		/// </summary>
#endif
		public enum Demod3GCompInfoType
		{
#if NDOC
			/// <summary>
			/// 0
			/// </summary>
#endif
			Min = 0,

#if NDOC
			/// <summary>
			/// EVM
			/// </summary>
#endif
			EvmRms = 0,

#if NDOC
			/// <summary>
			/// Peak EVM
			/// </summary>
#endif
			EvmPk = 1,

#if NDOC
			/// <summary>
			/// Peak EVM symbol
			/// </summary>
#endif
			EvmPkChip = 2,

#if NDOC
			/// <summary>
			/// Magnitude error
			/// </summary>
#endif
			MagErrRms = 3,

#if NDOC
			/// <summary>
			/// Peak magnitude error
			/// </summary>
#endif
			MagErrPk = 4,

#if NDOC
			/// <summary>
			/// Peak magnitude error symbol
			/// </summary>
#endif
			MagErrPkChip = 5,

#if NDOC
			/// <summary>
			/// Phase error
			/// </summary>
#endif
			PhaseErrRms = 6,

#if NDOC
			/// <summary>
			/// Peak phase error
			/// </summary>
#endif
			PhaseErrPk = 7,

#if NDOC
			/// <summary>
			/// Peak phase error symbol
			/// </summary>
#endif
			PhaseErrPkChip = 8,

#if NDOC
			/// <summary>
			/// Frequency error
			/// </summary>
#endif
			FreqErr = 9,

#if NDOC
			/// <summary>
			/// IQ offset
			/// </summary>
#endif
			IqOffset = 10,

#if NDOC
			/// <summary>
			/// IQ gain imbalance
			/// </summary>
#endif
			IqGainImb = 11,

#if NDOC
			/// <summary>
			/// IQ quadrature error
			/// </summary>
#endif
			IqQuadErr = 12,

#if NDOC
			/// <summary>
			/// Rho
			/// </summary>
#endif
			Rho = 13,

#if NDOC
			/// <summary>
			/// Peak difference between ideal and measured CDEs across all active channels.
			/// </summary>
#endif
			ActCDEPk = 14,

#if NDOC
			/// <summary>
			/// Peak difference between ideal and measured CDEs across all non-active channels.
			/// </summary>
#endif
			CDEPk = 15,

#if NDOC
			/// <summary>
			/// Current slot number
			/// </summary>
#endif
			Slot = 16,

#if NDOC
			/// <summary>
			/// Time offset of the origin of the trigger from the measured waveform.
			/// </summary>
#endif
			TTrig = 17,

#if NDOC
			/// <summary>
			/// 18
			/// </summary>
#endif
			Count = 18,
		}

#if NDOC
		/// <summary>
		/// Defines demodulation information available
		/// </summary>
#endif
		public enum DemodInfoType
		{
#if NDOC
			/// <summary>
			/// EVM
			/// </summary>
#endif
			EvmRms = 0,

#if NDOC
			/// <summary>
			/// Magnitude error
			/// </summary>
#endif
			MagErrRms = 1,

#if NDOC
			/// <summary>
			/// Phase error
			/// </summary>
#endif
			PhaseErrRms = 2,

#if NDOC
			/// <summary>
			/// Frequency error
			/// </summary>
#endif
			FreqErr = 3,

#if NDOC
			/// <summary>
			/// Amplitude droop
			/// </summary>
#endif
			AmpDroop = 4,

#if NDOC
			/// <summary>
			/// IQ offset
			/// </summary>
#endif
			IqOffset = 5,

#if NDOC
			/// <summary>
			/// IQ gain imbalance
			/// </summary>
#endif
			IqGainImbalance = 6,

#if NDOC
			/// <summary>
			/// Quad error
			/// </summary>
#endif
			QuadErr = 7,

#if NDOC
			/// <summary>
			/// Peak EVM
			/// </summary>
#endif
			EvmPeak = 8,

#if NDOC
			/// <summary>
			/// Peak EVM symbol Index
			/// </summary>
#endif
			EvmPeakSym = 9,

#if NDOC
			/// <summary>
			/// Peak magnitude error
			/// </summary>
#endif
			MagErrPeak = 10,

#if NDOC
			/// <summary>
			/// Peak magnitude error symbol index
			/// </summary>
#endif
			MagErrPeakSym = 11,

#if NDOC
			/// <summary>
			/// Peak phase error
			/// </summary>
#endif
			PhaseErrPeak = 12,

#if NDOC
			/// <summary>
			/// Peak phase error symbol index
			/// </summary>
#endif
			PhaseErrPeakSym = 13,

#if NDOC
			/// <summary>
			/// Clock alignment
			/// </summary>
#endif
			ClkAlign = 14,

#if NDOC
			/// <summary>
			/// Main frequency error
			/// </summary>
#endif
			MainFreqErr = 15,

#if NDOC
			/// <summary>
			/// Amplitude error
			/// </summary>
#endif
			AmpErr = 16,

#if NDOC
			/// <summary>
			/// Signal to noise ratio
			/// </summary>
#endif
			SigToNoise = 17,

#if NDOC
			/// <summary>
			/// Rho
			/// </summary>
#endif
			Rho = 18,

			/// <summary>
			/// EVM Percentile 
			/// </summary>
		    EvmPeakRms,
            /// <summary>
            /// EVM Percentile 
            /// </summary>
            NinetyFivePercentEvm,
            /// <summary>
            /// EVM  of the data between the offset and the specified points 
            /// </summary>
            OffsetEvmRms,
            /// <summary>
            /// Peak EVM stating from 
            /// </summary>
            OffsetEvmPeak,
            /// <summary>
            /// Peak EVM symbol
            /// </summary>
            OffsetEvmPeakSym,
            /// <summary>
            /// 2 Amplitude Ratio
            /// </summary>
            APSKR2Ratio,
            /// <summary>
            /// 3 Amplitude Ratio
            /// </summary>
            ASPKR3Ratio,
            /// <summary>
            /// Time offset
            /// </summary>
            TimeOffset

        }

#if NDOC
		/// <summary>
		/// Defines channel demodulation information for orthogonal frequency division multiplexing communication systems
		/// </summary>
#endif
		public enum DemodOFDMInfoType
		{
#if NDOC
			/// <summary>
			/// 0
			/// </summary>
#endif
			Min = 0,

#if NDOC
			/// <summary>
			/// EVM
			/// </summary>
#endif
			EvmRms = 0,

#if NDOC
			/// <summary>
			/// Peak EVM
			/// </summary>
#endif
			EvmPk = 1,

#if NDOC
			/// <summary>
			/// Peak EVM symbol
			/// </summary>
#endif
			EvmPkSym = 2,

#if NDOC
			/// <summary>
			/// Magnitude error
			/// </summary>
#endif
			MagErrRms = 3,

#if NDOC
			/// <summary>
			/// Peak magnitude error
			/// </summary>
#endif
			MagErrPk = 4,

#if NDOC
			/// <summary>
			/// Peak magnitude error symbol
			/// </summary>
#endif
			MagErrPkSym = 5,

#if NDOC
			/// <summary>
			/// Phase error
			/// </summary>
#endif
			PhaseErrRms = 6,

#if NDOC
			/// <summary>
			/// Peak phase error
			/// </summary>
#endif
			PhaseErrPk = 7,

#if NDOC
			/// <summary>
			/// Peak phase error symbol
			/// </summary>
#endif
			PhaseErrPkSym = 8,

#if NDOC
			/// <summary>
			/// Frequency error
			/// </summary>
#endif
			FreqErr = 9,

#if NDOC
			/// <summary>
			/// IQ offset
			/// </summary>
#endif
			IqOffset = 10,

#if NDOC
			/// <summary>
			/// Sync correlation
			/// </summary>
#endif
			SyncCorr = 11,

#if NDOC
			/// <summary>
			/// Long symbol EVM
			/// </summary>
#endif
			LSEvm = 12,

#if NDOC
			/// <summary>
			/// Pilot EVM
			/// </summary>
#endif
			PilotEvm = 13,

#if NDOC
			/// <summary>
			/// CPE Rms
			/// </summary>
#endif
			CpeRms = 14,

#if NDOC
			/// <summary>
			/// Octets
			/// </summary>
#endif
			Octets = 15,

#if NDOC
			/// <summary>
			/// Number of symbols per frame
			/// </summary>
#endif
			NSym = 16,

#if NDOC
			/// <summary>
			/// Coding rate numerator
			/// </summary>
#endif
			CodingRateNum = 17,

#if NDOC
			/// <summary>
			/// Coding rate denominator
			/// </summary>
#endif
			CodingRateDen = 18,

#if NDOC
			/// <summary>
			/// Bits per symbol
			/// </summary>
#endif
			BitsPerSym = 19,

#if NDOC
			/// <summary>
			/// Bit rate
			/// </summary>
#endif
			BitRate = 20,

#if NDOC
			/// <summary>
			/// 21
			/// </summary>
#endif
			Count = 21,

#if NDOC
			/// <summary>
			/// Symbol clock error
			/// </summary>
#endif
			SymClkErr = 21,

#if NDOC
			/// <summary>
			/// 22
			/// </summary>
#endif
			Count2 = 22,

#if NDOC
			/// <summary>
			/// IQ quadrature error
			/// </summary>
#endif
			IqQuadratureError = 22,

#if NDOC
			/// <summary>
			/// IQ gain imbalance
			/// </summary>
#endif
			IqGainImbalance = 23,

#if NDOC
			/// <summary>
			/// 24
			/// </summary>
#endif
			Count3 = 24,
		}

#if NDOC
		/// <summary>
		/// Defines trace formats.
		/// </summary>
#endif
		public enum FormatType
		{
			LogMag = 0,

			LinMag = 1,

			Real = 2,

			Imag = 3,

			WrapPhase = 4,

			UnwrapPhase = 5,

			VectorIQ = 6,

			VectorConst = 7,

			EyeQ = 8,

			EyeI = 9,

			EyeTrellis = 10,

			GroupDelay = 11,

			LogMagLin = 12,
		}

#if NDOC
		/// <summary>
		/// Defines frequency units.
		/// </summary>
#endif
		public enum FreqUnitType
		{
			Hz = 0,

			Carrier = 1
		}

#if NDOC
		/// <summary>
		/// Specifies the shape drawn inside the state bins
		/// </summary>
#endif
		public enum StateShapeType
        {
#if NDOC
			/// <summary>
			/// No shape
			/// </summary>
#endif
			None = 0,

#if NDOC
			/// <summary>
			/// A cross shape
			/// </summary>
#endif
			Cross = 1,

#if NDOC
			/// <summary>
			/// A circle shape
			/// </summary>
#endif
			Circle = 2
		}

#if NDOC
		/// <summary>
		/// Specifies the shape of the symbols in constellation displays
		/// </summary>
#endif
		public enum SymbolShapeType
		{
#if NDOC
			/// <summary>
			/// Vector equal zero
			/// </summary>
#endif
			Node = 0,

#if NDOC
			/// <summary>
			/// No symbols shown
			/// </summary>
#endif
			None = 0,

#if NDOC
			/// <summary>
			/// 4 pixel high dots
			/// </summary>
#endif
			Dots = 1,

#if NDOC
			/// <summary>
			/// The full-scale vector quantity between IQ measured point and ideal point
			/// </summary>
#endif
			Bars = 2
		}

#if NDOC
		/// <summary>
		/// Specifies the formatting of table traces
		/// </summary>
#endif
		public enum TableFormatType
        {
#if NDOC
			/// <summary>
			/// Binary table format
			/// </summary>
#endif
			Binary = 0,

#if NDOC
			/// <summary>
			/// Hexadecimal table format
			/// </summary>
#endif
			Hex = 1,
		}

#if NDOC
		/// <summary>
		/// Defines time units.
		/// </summary>
#endif
		public enum TimeUnitType
		{
			Sec = 0,

			Sym = 1,
		}

#if NDOC
		/// <summary>
		/// Defines the kinds of units a trace format can be displayed in.
		/// </summary>
#endif
		public enum YUnitType
		{
			Auto = 0,

			Peak = 1,

			Rms = 2,

			Power = 3,

			MilliRms = 4,
		}

		#endregion //Enumerations
	}

internal class TraceSafe : Trace
    {
    #region Constructor

    internal TraceSafe(Application oApp, int index) : base(oApp, index) { }

    #endregion //Constructor

    #region Public Methods

    public override bool Active
        {
        get { return false; }
        set { }
        }

    public override double Aperture
        {
        get { return 0.0; }
        set { }
        }

    public override double ApertureNearest(double pct)
        { return 0.0; }

    public override void CopyDataToClipboard()
        { }

	public override void CopyToDataReg(int register)
		{ }

    public override double[] Data(DataSelectType what, Boolean scaleLimit)
        { return new double[0]; }

    public override string DataName
        {
        get { return ""; }
        set { }
        }

    public override string DataNameNoData
        {
        get { return ""; }
        }

    public override string[] DataNames
        {
        get { return new string[0]; }
        }

    public override string[] DataNamesMarker
        {
        get { return new string[0]; }
        }

    public override string[] DataNamesMath
        {
        get { return new string[0]; }
        }

    public override string[] DataNamesMeas
        {
        get { return new string[0]; }
        }

	public override string[] DataNamesReg
		{
		get { return new string[0]; }
		}

    public override double DemodChipRate
        {
        get { return 0.0; }
        }

    public override CodeOrderType DemodCodeOrder
        {
        get { return CodeOrderType.BitRev; }
        set { }
        }

    public override FreqUnitType DemodFreqUnit
        {
        get { return FreqUnitType.Hz; }
        set { }
        }

    public override StateShapeType DemodStateShape
        {
        get { return StateShapeType.Circle; }
        set { }
        }

    public override double DemodStateSize
        {
        get { return 0.0; }
        set { }
        }

    public override SymbolShapeType DemodSymbolShape
        {
        get { return SymbolShapeType.Dots; }
        set { }
        }

    public override TableFormatType DemodTblFormat
        {
        get { return TableFormatType.Binary; }
        set { }
        }

    public override TimeUnitType DemodTimeUnit
        {
        get { return TimeUnitType.Sec; }
        set { }
        }

    public override FormatType Format
        {
        get { return FormatType.Real; }
        set { }
        }

    public override Marker Marker
        {
        get { return (MarkerSafe)CachedObject(typeof(MarkerSafe), _index); }
        }

    public override double PhaseOffset
        {
        get { return 0.0; }
        set { }
        }

    public override double[] RawData
        {
        get { return new double[0]; }
        }

    public override double RawData3GChanDemodInfo(Demod3GChanInfoType info)
        { return 0.0; }

    public override double RawData3GCompDemodInfo(Demod3GCompInfoType info)
        { return 0.0; }

    public override bool RawDataComplex
        {
        get { return false; }
        }

    public override double RawDataDemodInfo(DemodInfoType info)
        { return 0.0; }

    public override object RawDataInfo(string info)
        { return null; }

    public override double RawDataOFDMDemodInfo(DemodOFDMInfoType info)
        { return 0.0; }

    public override int RawDataPoints
        {
        get { return 0; }
        }

    public override DataStatusType RawDataStatus
        {
        get { return DataStatusType.NoData; }
        }

    public override object RawDataValue(int index)
        { return null; }

    public override string[] RawDataValueNames
        {
        get { return new string[0]; }
        }

    public override string RawDataValueUnit(int index)
        { return ""; }

    public override double RawDataXDelta
        {
        get { return 1.0; }
        }

    public override double RawDataXStart
        {
        get { return 0.0; }
        }

    public override void SaveFile(string filename, string format, bool saveHeader)
        { }

    public override void ScaleAuto()
        { }

    public override Spectrogram Spectrogram
        {
        get { return (SpectrogramSafe)CachedObject(typeof(SpectrogramSafe), _index); }
        }

    public override string Title
        {
        get { return ""; }
        }

    public override bool TriggerRefLineVisible
        {
        get { return false; }
        set { }
        }

    public override double UnwrapRef
        {
        get { return 0.0; }
        set { }
        }

    public override double VectorXCenter
        {
        get { return 0.0; }
        set { }
        }

    public override bool Visible
        {
        get { return false; }
        set { }
        }

    public override void WaitForValidTrace(int timeOut)
        { }

    public override string XAxisUnit
        {
        get { return ""; }
        }

    public override double XEyeLength
        {
        get { return 0.0; }
        set { }
        }

    public override double XLeft
        {
        get { return 0.0; }
        set { }
        }

    public override bool XLog
        {
        get { return false; }
        set { }
        }

    public override double XRight
        {
        get { return 0.0; }
        set { }
        }

    public override bool XScaleAuto
        {
        get { return false; }
        set { }
        }

    public override string YAxisUnit
        {
        get { return ""; }
        }

    public override double YLogRatio
        {
        get { return 0.0; }
        set { }
        }

    public override double YPerDiv
        {
        get { return 0.0; }
        set { }
        }

    public override double YRefLevel
        {
        get { return 0.0; }
        set { }
        }

    public override double YRefPosition
        {
        get { return 0.0; }
        set { }
        }

    public override void YScaleAuto()
        { }

    public override bool YRefTrackRange
        {
        get { return false; }
        set { }
        }

    public override bool YRefVisible
        {
        get { return false; }
        set { }
        }

    public override YUnitType YUnit
        {
        get { return YUnitType.Auto; }
        set { }
        }

    public override string ZAxisUnit
        {
        get { return ""; }
        }

    public override double ZFirst
        {
        get { return 0.0; }
        }

    public override double ZLast
        {
        get { return 0.0; }
        }

    public override int ZPoints
        {
        get { return 0; }
        }

    #endregion //Public Methods
    }
}
