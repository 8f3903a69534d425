using System.Windows.Forms;

namespace Agilent.Vsa.Instrument
{
    /// <summary>
    /// Measurement marker. ACP, OBW, limit and consolidate members throw NotSupportedException. The
    /// rest throw NotImplementedException until a subclass overrides them.
    /// </summary>
    public class Marker : AnalyzerBase
    {
        /// <summary>BandPowerCalcType</summary>
        public enum BandPowerCalcType : int
        {
            /// <summary> BPNORM_TYPE_POWER</summary>
            Power = 0,
            /// <summary> BPNORM_TYPE_RMS</summary>
            Rms = 1,
            /// <summary> BPNORM_TYPE_RATIO</summary>
            Ratio = 2,
            /// <summary> BPNORM_TYPE_NORM</summary>
            Norm = 3
        }

        /// <summary>
        /// IQBranchType
        /// </summary>
        public enum IQBranchType : int
        {
            /// <summary>
            /// I Branch enum member.
            /// </summary>
            I = 0,
            /// <summary>
            /// Q Branch enum member.
            /// </summary>
            Q = 1
        }

        /// <summary>
        /// LimitFromType
        /// </summary>
        public enum LimitFromType : int
        {
            /// <summary>
            /// From Test enum member.
            /// </summary>
            FromTest = 0,
            /// <summary>
            /// From Trace enum member.
            /// </summary>
            FromTrace = 1
        }

        /// <summary>
        /// LimitResultType
        /// </summary>
        public enum LimitResultType : int
        {
            /// <summary>
            /// limit not violated
            /// (marker to left/below limit line, or no limit line at that x position)
            /// </summary>
            None = 0,
            /// <summary>
            /// two limit lines cross to the left of the marker position
            /// </summary>
            Pass = 1,
            /// <summary>
            /// marker exceeds two limit lines (marker is to the right/above limit line, two limits lines to the left)
            /// </summary>
            Fail = 2
        }

        /// <summary>
        /// MoveToType
        /// </summary>
        public enum MoveToType : int
        {
            /// <summary>
            /// Peak enum member.
            /// </summary>
            Peak = 0,
            /// <summary>
            /// Min enum member.
            /// </summary>
            Min = 1,
            /// <summary>
            /// Larger Peak enum member.
            /// </summary>
            LargerPeak = 2,
            /// <summary>
            /// Smaller Peak enum member.
            /// </summary>
            SmallerPeak = 3,
            /// <summary>
            /// Left peak enum member.
            /// </summary>
            LeftPeak = 4,
            /// <summary>
            /// Right Peak enum member.
            /// </summary>
            RightPeak = 5
        }

		/// <summary>
		/// PolarType
		/// </summary>
		public enum PolarType : int
		{
			/// <summary>
			/// Magnitude / Phase enum member
			/// </summary>
			MagPhase = 0,
			/// <summary>
			/// ReIm enum member
			/// </summary>
			RealImag = 1
		}


        /// <summary>
        /// zero based marker index
        /// </summary>
		protected short _index = -1;

		/// <summary>
		/// internal constructor
		/// </summary>
		internal Marker() : base()
		{
		}

		/// <summary>
		/// The index is narrowed to short, as in InpChannel. The parameterless constructor leaves
		/// it at -1.
		/// </summary>
		internal Marker(Application oApp, int index) : base(oApp)
		{
			_index = (short)index;
		}

		/// <summary>
		/// Gets/Sets alpha value of ACP Adjacent Channel specified with index
		/// </summary>
		virtual public double AcpAdjChanAlpha(int index)
        {
			throw new System.NotSupportedException();
		}

		/// <summary>
		/// Gets/Sets alpha value of ACP Adjacent Channel specified with index
		/// </summary>
		virtual public void AcpAdjChanAlpha(int index, double newval)
        {
			throw new System.NotSupportedException();
		}

		/// <summary>
		/// Gets/Sets bandwidth value of ACP Adjacent Channel specified with index
		/// </summary>
		virtual public double AcpAdjChanBW(int index)
        {
			throw new System.NotSupportedException();
		}

		/// <summary>
		/// Gets/Sets bandwidth value of ACP Adjacent Channel specified with index
		/// </summary>
		virtual public void AcpAdjChanBW(int index, double newval)
        {
			throw new System.NotSupportedException();
		}

		/// <summary>
		/// Gets the count of ACP Adjacent Channels set for this marker.  Most recently added channel has the highest index.
		/// </summary>
		virtual public int AcpAdjChanCount
        {
			get
            {
				throw new System.NotSupportedException();
			}
		}

		/// <summary>
		/// Gets/Sets enable for ACP Adjacent Channel specified with index
		/// </summary>
		virtual public bool AcpAdjChanEnable(int index)
        {
			throw new System.NotSupportedException();
		}

		/// <summary>
		/// Gets/Sets enable for ACP Adjacent Channel specified with index
		/// </summary>
		virtual public void AcpAdjChanEnable(int index, bool newval)
        {
			throw new System.NotSupportedException();
		}

		/// <summary>
		/// Gets/Sets offset value of ACP Adjacent Channel specified with index
		/// </summary>
		virtual public double AcpAdjChanOffset(int index)
        {
			throw new System.NotSupportedException();
		}

		/// <summary>
		/// Gets/Sets adjacent channel offset value of ACP Adjacent Channel specified with index
		/// </summary>
		virtual public void AcpAdjChanOffset(int index, double newval)
        {
			throw new System.NotSupportedException();
		}

		/// <summary>
		/// Gets/Sets whether all the ACP Adjacent Channels are raised cosine or not.
		/// </summary>
		virtual public bool AcpAdjChanRrcShape
        {
			get
            {
				throw new System.NotSupportedException();
			}
			set
            {
				throw new System.NotSupportedException();
			}
		}

		/// <summary>
		/// Gets/Sets alpha value of Reference Channel
		/// </summary>
		virtual public double AcpReferenceAlpha
        {
			get
            {
				throw new System.NotSupportedException();
			}
			set
            {
				throw new System.NotSupportedException();
			}
		}

		/// <summary>
		/// Gets/Sets channel bandwidth of Reference Channel
		/// </summary>
		virtual public double AcpReferenceBW
        {
			get
            {
				throw new System.NotSupportedException();
			}
			set
            {
				throw new System.NotSupportedException();
			}
		}

		/// <summary>
		/// Gets/Sets offset of Reference Channel.  Must be negative.
		/// </summary>
		virtual public double AcpReferenceOffsetFreq
        {
			get
            {
				throw new System.NotSupportedException();
			}
			set
            {
				throw new System.NotSupportedException();
			}
		}

		/// <summary>
		/// Gets/Sets whether the reference channel is raised cosine or not.
		/// </summary>
		virtual public bool AcpRrcShape
        {
			get
            {
				throw new System.NotSupportedException();
			}
			set
            {
				throw new System.NotSupportedException();
			}
		}

		/// <summary>
		/// Gets/Sets visibility of ACP
		/// </summary>
		virtual public bool AcpVisible
        {
			get
            {
				throw new System.NotSupportedException();
			}
			set
            {
				throw new System.NotSupportedException();
			}
		}

		/// <summary>
		/// Gets/sets Enable/Disable of band power calculation
		/// </summary>
		virtual public bool BandPower
        {
			get
            {
				throw new System.NotImplementedException();
			}
			set
            {
				throw new System.NotImplementedException();
			}
		}

		/// <summary>
		/// Gets / sets the type of calculation to perform on band power measurements.
		/// </summary>
		virtual public BandPowerCalcType BandPowerCalc
        {
			get
            {
				throw new System.NotImplementedException();
			}
			set
            {
				throw new System.NotImplementedException();
			}
		}

		/// <summary>
		/// Gets/Sets left edge of band power integration interval.  Must be less than BandPowerRight.
		/// </summary>
		virtual public double BandPowerLeft
        {
			get
            {
				throw new System.NotImplementedException();
			}
			set
            {
				throw new System.NotImplementedException();
			}
		}

		/// <summary>
		/// Returns (in appropriate units) the section of the trace between the present positions of marker BandPowerLeft (left limit) and marker BandPowerRight (right limit).
		/// </summary>
		virtual public double BandPowerResult
        {
			get
            {
				throw new System.NotImplementedException();
			}
		}

		/// <summary>
		/// Same as BandPowerResult, but uses quadrature as appropriate.
		/// </summary>
		virtual public double BandPowerResultQ
		{
			get
            {
				throw new System.NotImplementedException();
			}
		}

		/// <summary>
		/// Returns unit of band power result.
		/// </summary>
		virtual public string BandPowerResultUnit
        {
			get
            {
				throw new System.NotImplementedException();
			}
		}

		/// <summary>
		/// Gets/Sets right edge of band power integration interval.  Must be greater than BandPowerLeft.
		/// </summary>
		virtual public double BandPowerRight
        {
			get
            {
				throw new System.NotImplementedException();
			}
			set
            {
				throw new System.NotImplementedException();
			}
		}

        /// <summary>
        /// Indicates whether the marker is the reference carrier for an ACP measurement
        /// </summary>
        virtual public bool Carrier
        {
            get
            {
                throw new System.NotSupportedException();
            }
            set
            {
                throw new System.NotSupportedException();
            }
        }

		/// <summary>
		/// Returns the reference channel power of an ACP measurement
		/// </summary>
		virtual public double CarrierResult
        {
			get
            {
				throw new System.NotSupportedException();
			}
		}

		/// <summary>
		/// Gets the code channel index of this marker
		/// </summary>
		virtual public int CodeChannel
        {
			get
            {
				throw new System.NotImplementedException();
			}
		}

		/// <summary>
		/// Gets/Sets a flag indicating disconnect marker attachments when traces are off such that markers keep current Y value when trace turned off.
		/// </summary>
		virtual public bool Consolidate
        {
			get
            {
				throw new System.NotSupportedException();
			}
			set
            {
				throw new System.NotSupportedException();
			}
		}

		/// <summary>
		/// Gets/sets whether the marker is attached to traces (so that the marker moves when the traces' Y values change).
		/// </summary>
		virtual public bool Couple
        {
			get
            {
				throw new System.NotImplementedException();
			}
			set
            {
				throw new System.NotImplementedException();
			}
		}

		/// <summary>
		/// Gets/sets frequency count function.
		/// </summary>
		virtual public bool FreqCount
        {
			get
            {
				throw new System.NotImplementedException();
			}
			set
            {
				throw new System.NotImplementedException();
			}
		}

		/// <summary>
		/// Returns the frequency of maximum magnitude within a time gated data segment. 
		/// </summary>
		virtual public double FreqCountResult
        {
			get
            {
				throw new System.NotImplementedException();
			}
		}

		/// <summary>
		/// Gets the IQ branch index of this marker
		/// </summary>
		virtual public IQBranchType IQBranch
        {
			get
            {
				throw new System.NotImplementedException();
			}
		}

		/// <summary>
		/// Gets/Sets the limit line and trace to use for limit line testing with LimitResult(index).  Overrides the default limit line and trace with name as supplied.
		/// </summary>
		virtual public string LimitName
        {
			get
            {
				throw new System.NotSupportedException();
			}
			set
            {
				throw new System.NotSupportedException();
			}
		}

		/// <summary>
		/// Returns the number of limit test results available for marker (always MaxLimit), set by LimitName
		/// </summary>
		virtual public int LimitResultCount
        {
			get
            {
				throw new System.NotSupportedException();
			}
		}

		/// <summary>
		/// Indicates the results of a limit line test at the value of inx.  This value of inx corresponds to the indeces of the limit line collection in Traces.
		/// </summary>
		virtual public LimitResultType LimitResult(int inx)
        {
			throw new System.NotImplementedException();
		}

		/// <summary>
		/// Gets the display type of limit line testing result.
		/// </summary>
		virtual public LimitLine.DisplayType LimitResultDisplay(int inx) 
        {
			throw new System.NotImplementedException();
		}

		/// <summary>
		/// Gets the name of limit line testing result.
		/// </summary>
		virtual public string LimitResultName(int inx)
        {
			throw new System.NotImplementedException();
		}

		/// <summary>
		/// Gets the X position of limit line testing result.
		/// </summary>
		virtual public double LimitResultX(int inx)
        {
			throw new System.NotImplementedException();
		}

		/// <summary>
		/// Gets the Y position of limit line testing result.
		/// </summary>
		virtual public double LimitResultY(int inx)
        {
			throw new System.NotImplementedException();
		}

		/// <summary>
		/// Gets/Sets visibility of Limit line testing results.
		/// </summary>
		virtual public bool LimitVisible
        {
			get
            {
				throw new System.NotSupportedException();
			}
			set
            {
				throw new System.NotSupportedException();
			}
		}

		/// <summary>
		/// Moves the marker to the requested location.
		/// </summary>
		virtual public void MoveTo(MoveToType where)
        {
			throw new System.NotImplementedException();
		}

		/// <summary>
		/// Gets the center frequency for measurement of occupied bandwidth.
		/// </summary>
		virtual public double ObwCentroid
        {
			get
            {
				throw new System.NotSupportedException();
			}
		}

		/// <summary>
		/// Gets/Sets power level to measure occupied bandwidth relative to.
		/// </summary>
		virtual public double ObwPower
        {
			get
            {
				throw new System.NotSupportedException();
			}
			set
            {
				throw new System.NotSupportedException();
			}
		}

		/// <summary>
		/// Gets/Sets visibility of occupied bandwidth measurement
		/// </summary>
		virtual public bool ObwVisible
        {
			get
            {
				throw new System.NotSupportedException();
			}
			set
            {
				throw new System.NotSupportedException();
			}
		}

		/// <summary>
		/// Gets/Sets delta marker visibility.
		/// </summary>
		virtual public bool OffsetDeltaVisible
        {
			get
            {
				throw new System.NotSupportedException();
			}
			set
            {
				throw new System.NotSupportedException();
			}
		}

		/// <summary>
		/// Gets/Sets the trace time of the delta marker.
		/// </summary>
		virtual public double OffsetTraceTime
        {
			get
            {
				throw new System.NotImplementedException();
			}
			set
            {
				throw new System.NotImplementedException();
			}
		}

		/// <summary>
		/// Gets/Sets delta marker visibility.
		/// </summary>
		virtual public bool OffsetVisible
        {
			get
            {
				throw new System.NotImplementedException();
			}
			set
            {
				throw new System.NotImplementedException();
			}
		}

		/// <summary>
		/// Gets/Sets X axis position of delta marker.
		/// </summary>
		virtual public double OffsetX
        {
			get
            {
				throw new System.NotImplementedException();
			}
			set
            {
				throw new System.NotImplementedException();
			}
		}

		/// <summary>
		/// Gets/Sets Y axis position of delta marker.
		/// </summary>
		virtual public double OffsetY
        {
			get
            {
				throw new System.NotImplementedException();
			}
			set
            {
				throw new System.NotImplementedException();
			}
		}

		/// <summary>
		/// Gets/Sets Z axis offset of delta marker.
		/// </summary>
		virtual public double OffsetZ
        {
			get
            {
				throw new System.NotImplementedException();
			}
			set
            {
				throw new System.NotImplementedException();
			}
		}

		/// <summary>
		/// Gets/Sets peak tracking on or off.
		/// </summary>
		virtual public bool PeakTrack
        {
			get
            {
				throw new System.NotImplementedException();
			}
			set
            {
				throw new System.NotImplementedException();
			}
		}

		/// <summary>
		/// Gets/Sets trace point of marker.
		/// </summary>
		virtual public int Point
        {
			get
            {
				throw new System.NotImplementedException();
			}
			set
            {
				throw new System.NotImplementedException();
			}
		}

		/// <summary>
		/// Sets or gets the complex number polar type
		/// </summary>
		virtual public PolarType PolarFormat
		{
			get
            {
				throw new System.NotImplementedException();
			}
			set
            {
				throw new System.NotImplementedException();
			}
		}

		/// <summary>
		/// Gets the current data slot of this marker
		/// </summary>
		virtual public string Slot
        {
			get
            {
				throw new System.NotImplementedException();
			}
		}

		/// <summary>
		/// Returns the measured baud rate.
		/// </summary>
		virtual public double SymbolRate
        {
			get
            {
				throw new System.NotImplementedException();
			}
		}

		/// <summary>
		/// Sets trace source of marker.  Set to 0 to disconnect from trace.  Use to connect marker to different trace.
		/// </summary>
		virtual public int TraceSelect
        {
			get
            {
				throw new System.NotImplementedException();
			}
			set
            {
				throw new System.NotImplementedException();
			}
		}

		/// <summary>
		/// Gets/Sets visibility of trace select control
		/// </summary>
		virtual public bool TraceSelectVisible
        {
			get
            {
				throw new System.NotImplementedException();
			}
			set
            {
				throw new System.NotImplementedException();
			}
		}

		/// <summary>
		/// Gets the trace time of this marker (time scale sample time).
		/// </summary>
		virtual public double TraceTime
        {
			get
            {
				throw new System.NotImplementedException();
			}
		}

		/// <summary>
		/// Gets/Sets position of marker in Y axis.
		/// </summary>
		virtual public double Value
        {
			get
            {
				throw new System.NotImplementedException();
			}
			set
            {
				throw new System.NotImplementedException();
			}
		}

		/// <summary>
		/// Gets the unit of the Y axis value of this marker value.
		/// </summary>
		virtual public string ValueUnit
        {
			get
            {
				throw new System.NotImplementedException();
			}
		}

		/// <summary>
		/// Gets/Sets visibility of marker.
		/// </summary>
		virtual public bool Visible
        {
			get
            {
				throw new System.NotImplementedException();
			}
			set
            {
				throw new System.NotImplementedException();
			}
		}

		/// <summary>
		/// Gets position of marker in X axis.
		/// </summary>
		virtual public double X
        {
			get
            {
				throw new System.NotImplementedException();
			}
		}

		/// <summary>
		/// Gets position of marker in Y axis.
		/// </summary>
		virtual public double Y
        {
			get
            {
				throw new System.NotImplementedException();
			}
		}

		/// <summary>
		/// Gets the average (mean) value of a trace along the time axis.
		/// </summary>
		virtual public double YAverage
        {
			get
            {
				throw new System.NotImplementedException();
			}
		}

		/// <summary>
		/// Gets/Sets position of marker in Z axis.
		/// </summary>
		virtual public double Z
        {
			get
            {
				throw new System.NotImplementedException();
			}
			set
            {
				throw new System.NotImplementedException();
			}
		}

		/// <summary>
		/// Gets the unit of the Z axis value of this marker value.
		/// </summary>
		virtual public string ZUnit
        {
			get
            {
				throw new System.NotImplementedException();
			}
		}
	}
}
