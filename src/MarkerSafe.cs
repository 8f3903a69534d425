/*
 * Lets marker code run with no measurement behind it: each overridden property or method returns a
 * constant, and every setter and MoveTo discard their input. The index given to the constructor is
 * kept in the base field but is never read here. Because nothing is stored, reading back a value
 * just written returns the constant, not the written value.
 */
using System;
using System.Windows.Forms;

namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// Fallback marker. It overrides only the core members, which return zeros, false or empty
	/// strings. ACP, OBW, LimitName, LimitResultCount, LimitVisible and OffsetDeltaVisible members
	/// still throw.
	/// </summary>
	internal class MarkerSafe : Marker
	{
		internal MarkerSafe(Application oApp, int index) : base(oApp, index)
		{
		}

		public override bool BandPower
		{
			get
			{
				return false;
			}
			set
			{
			}
		}

		public override BandPowerCalcType BandPowerCalc
        {
			get
            {
				return BandPowerCalcType.Power;
			}
			set
            {
			}
		}

		/// <summary>
		/// BandPowerLeft and BandPowerRight both read 0.0 and drop writes, so the interval reads as
		/// zero width; BandPowerResult is fixed at 0.0 on its own.
		/// </summary>
		public override double BandPowerLeft
		{
			get
			{
				return 0.0;
			}
			set
			{
			}
		}

		public override double BandPowerResult
        {
			get
            {
				return 0.0;
			}
		}

		public override double BandPowerResultQ
		{
			get
            {
				return 0.0;
			}
		}

		public override String BandPowerResultUnit
		{
			get
            {
				return "";
			}
		}

		public override double BandPowerRight
        {
			get
            {
				return 0.0;
			}
			set
            {
			}
		}

		/// <summary>
		/// Carrier, CarrierResult and Consolidate are overridden here although the base throws
		/// NotSupportedException for them, so they read as false or 0.0 instead of throwing.
		/// </summary>
		public override bool Carrier
        {
			get
            {
				return false;
			}
			set
            {
			}
		}

		public override double CarrierResult
		{
			get
            {
				return 0.0;
			}
		}

		public override int CodeChannel
        {
			get
            {
				return 0;
			}
		}

		public override bool Consolidate
		{
			get
			{
				return false;
			}
			set
			{
			}
		}

		public override bool Couple
		{
			get
			{
				return false;
			}
			set
			{
			}
		}

		public override bool FreqCount
		{
			get
			{
				return false;
			}
			set
			{
			}
		}

		public override double FreqCountResult
        {
			get
            {
				return 0.0;
			}
		}

		public override IQBranchType IQBranch
        {
			get
            {
				return IQBranchType.I;
			}
		}

		public override LimitResultType LimitResult(int inx)
		{
			// Gives None for any inx, negative values included. LimitResultCount is not overridden
			// and still throws, so callers cannot loop by that count.
			return LimitResultType.None;
		}

		public override LimitLine.DisplayType LimitResultDisplay(int inx)
		{
			return LimitLine.DisplayType.Limit;
		}

		public override String LimitResultName(int inx)
		{
			return "";
		}

		public override double LimitResultX(int inx)
		{
			return 0.0;
		}

		public override double LimitResultY(int inx)
		{
			return 0.0;
		}

		/// <summary>
		/// Ignores where, so X, Y and Point keep reading 0 after any move.
		/// </summary>
		public override void MoveTo(MoveToType where)
        {
		}

		public override double OffsetTraceTime
        {
			get
            {
				return 0.0;
			}
			set
            {
			}
		}

		public override bool OffsetVisible
        {
			get
            {
				return false;
			}
			set
            {
			}
		}

		public override double OffsetX
		{
			get
			{
				return 0.0;
			}
			set
			{
			}
		}

		public override double OffsetY
		{
			get
			{
				return 0.0;
			}
			set
			{
			}
		}

		public override double OffsetZ
		{
			get
			{
				return 0.0;
			}
			set
			{
			}
		}

		public override bool PeakTrack
		{
			get
			{
				return false;
			}
			set
			{
			}
		}

		public override int Point
		{
			get
			{
				return 0;
			}
			set
			{
			}
		}

		public override PolarType PolarFormat
		{
			get
			{
				// Reads RealImag, the member with value 1, not the enum's zero member MagPhase.
				return PolarType.RealImag;
			}
			set
			{

			}
		}

		public override string Slot
        {
			get
            {
				return "";
			}
		}

		public override double SymbolRate
		{
			get
            {
				return 0.0;
			}
		}

		public override int TraceSelect
		{
			get
            {
				// Reads 0, the value the base documentation gives for a marker cut off from its
				// trace, and writes are dropped.
				return 0;
			}
			set
            {
			}
		}

		public override bool TraceSelectVisible
        {
			get
            {
				return false;
			}
			set
            {
			}
		}

		public override double TraceTime
        {
			get
            {
				return 0.0;
			}
		}

		public override double Value
		{
			get
            {
				// Reads 0.0 like Y, and a write leaves both unchanged.
				return 0.0;
			}
			set
            {
			}
		}

		public override String ValueUnit
		{
			get
            {
				return "";
			}
		}

		public override bool Visible
		{
			get
            {
				return false;
			}
			set
            {
			}
		}

		public override double X
		{
			get
            {
				return 0.0;
			}
		}

		public override double Y
		{
			get
            {
				return 0.0;
			}
		}

		public override double YAverage
		{
			get
            {
				return 0.0;
			}
		}

		public override double Z
		{
			get
            {
				// Z reads 0.0 and its unit reads empty, the same as X, Y and YAverage.
				return 0.0;
			}
			set
            {
			}
		}

		public override String ZUnit
		{
			get
            {
				return "";
			}
		}
	}
}
