/*
 * Spectrogram declares the contract for one trace's spectrogram view: colour mapping, scan counts
 * and positions, conversion between scan numbers and time, and per-scan data. Base members throw
 * NotImplementedException. SpectrogramSafe, declared here, supplies fixed values, while
 * SpectrogramVsa uses the stored trace index to find its trace. The index is kept as a short, the
 * width that SpectrogramVsa uses to index the trace collection.
 */
using System;

namespace Agilent.Vsa.Instrument
{
	public class Spectrogram : AnalyzerBase
	{
		/// <summary>
		/// Subclasses cast these values to and from the analyzer's colour map type by number, so
		/// ColorNormal 0 through User 4 must match it.
		/// </summary>
		public enum ColorMapType
		{
			ColorNormal	= 0,
			ColorReverse= 1,
			GreyNormal	= 2,
			GreyReverse	= 3,
			User		= 4,
		}

		/// <summary>
		/// Stays -1 when the parameterless constructor is used, since only the two-argument
		/// constructor assigns it.
		/// </summary>
		protected short _index = -1;
	
		internal Spectrogram() {}
		internal Spectrogram(Application oApp, int index) : base(oApp) 
		{
			// Narrowing to short keeps only the low 16 bits; for example, 40000 becomes -25536,
			// while indices within short's range pass unchanged.
			_index = (short)index;
		}
		public virtual int ColorCount
		{
			get {
				throw new NotImplementedException();
			}
		}
		public virtual ColorMapType ColorMap
		{
			get {
				throw new NotImplementedException();
			}
			set {
				throw new NotImplementedException();
			}
		}
		public virtual int Count
		{
			get 
			{
				throw new NotImplementedException();
			}
		}
		public virtual double[] DataAtScan(int scan)
		{
			throw new NotImplementedException();
		}
		/// <summary>
		/// DurationScans and ScansDuration have opposite shapes: the first takes a start scan and a
		/// scan count and returns a double, and the second takes a start scan and a duration and
		/// returns an int count.
		/// </summary>
		public virtual double DurationScans(int firstScan, int numScans)
		{
			throw new NotImplementedException();
		}
		public virtual double Enhance
		{
			get {
				throw new NotImplementedException();
			}
			set {
				throw new NotImplementedException();
			}
		}
		public virtual int First
		{
			get 
			{
				throw new NotImplementedException();
			}
			set 
			{
				throw new NotImplementedException();
			}
		}
		public virtual int FirstOnTrace
		{
			get 
			{
				throw new NotImplementedException();
			}
		}
		public virtual double Height
		{
			get {
				throw new NotImplementedException();
			}
			set {
				throw new NotImplementedException();
			}
		}
		public virtual int HeightOnTrace
		{
			get 
			{
				throw new NotImplementedException();
			}
		}
		public virtual bool IsFirstAuto 
		{
			get 
			{
				throw new NotImplementedException();
			}
			set 
			{
				throw new NotImplementedException();
			}
		}
		public virtual bool IsHeightAuto
		{
			get {
				throw new NotImplementedException();
			}
			set {
				throw new NotImplementedException();
			}
		}
		public virtual int Last
		{
			get 
			{
				throw new NotImplementedException();
			}
		}
		public virtual double[] MapColorData 
		{
			get {
				throw new NotImplementedException();
			}
		}
		public virtual int MaxCount
		{
			get {
				throw new NotImplementedException();
			}
			set {
				throw new NotImplementedException();
			}
		}
		/// <summary>
		/// ScanAtTime, ScanAtTimeAfterScan and ScanAtTimeTrace each map a time given as sec to a
		/// scan number; the second also takes a starting scan.
		/// </summary>
		public virtual int ScanAtTime(double sec)
		{
			throw new NotImplementedException();
		}
		public virtual int ScanAtTimeAfterScan(double sec, int firstScan)
		{
			throw new NotImplementedException();
		}
		public virtual int ScanAtTimeTrace(double sec)
		{
			throw new NotImplementedException();
		}
		public virtual int ScansDuration(int firstScan, double duration)
		{
			throw new NotImplementedException();
		}
		public virtual int ScansOnTrace
		{
			get 
			{
				throw new NotImplementedException();
			}
		}
		public virtual double Threshold
		{
			get {
				throw new NotImplementedException();
			}
			set {
				throw new NotImplementedException();
			}
		}
		public virtual double TimeAtScan(int scan)
		{
			throw new NotImplementedException();
		}
		public virtual bool Visible
		{
			get {
				throw new NotImplementedException();
			}
			set {
				throw new NotImplementedException();
			}
		}
	}

	/// <summary>
	/// Every member answers a fixed value: setters discard theirs, and getters and methods return
	/// zero, false, an empty array or ColorNormal.
	/// </summary>
	internal class SpectrogramSafe: Spectrogram
	{
		/// <summary>
		/// Passes the index to the base, so _index is set even though no member here reads it.
		/// </summary>
		internal SpectrogramSafe(Application oApp, int index) : base(oApp, index) {}		
		
		public override int ColorCount 
		{
			get 
			{
				return(0);
			}
		}
		/// <summary>
		/// ColorMap reports ColorNormal, the zero value, and drops assignments.
		/// </summary>
		public override ColorMapType ColorMap 
		{
			get 
			{
				return(ColorMapType.ColorNormal);
			}
			set {}
		}
		public override int Count 
		{
			get 
			{
				return(0);
			}
		}
		/// <summary>
		/// Returns a fresh empty array per call, so callers can iterate it or check Length without
		/// a null test.
		/// </summary>
		public override double[] DataAtScan(int scan)
		{
			return(new double[0]);
		}
		public override double DurationScans(int firstScan, int numScans)
		{
			return(0);
		}
		public override double Enhance
		{
			get {
				return(0);
			}
			set {}
		}
		public override int First
		{
			get
			{
				return(0);
			}
			set {}
		}
		public override int FirstOnTrace
		{
			get
			{
				return(0);
			}
		}
		public override double Height
		{
			get {
				return(0);
			}
			set {}
		}
		public override int HeightOnTrace
		{
			get
			{
				return(0);
			}
		}
		public override bool IsFirstAuto
		{
			get
			{
				return(false);
			}
			set {}
		}
		public override bool IsHeightAuto
		{
			get {
				return(false);
			}
			set {}
		}
		public override int Last
		{
			get
			{
				return(0);
			}
		}
		public override double[] MapColorData 
		{
			get {
				return(new double[0]);
			}
		}
		public override int MaxCount
		{
			get {
				return(0);
			}
			set {}
		}
		/// <summary>
		/// Every scan lookup answers scan 0, whatever time or start scan is given.
		/// </summary>
		public override int ScanAtTime(double sec)
		{
			return(0);
		}
		public override int ScanAtTimeAfterScan(double sec, int firstScan)
		{
			return(0);
		}
		public override int ScanAtTimeTrace(double sec)
		{
			return(0);
		}
		public override int ScansDuration(int firstScan, double duration)
		{
			return(0);
		}
		public override int ScansOnTrace
		{
			get
			{
				return(0);
			}
		}
		public override double Threshold
		{
			get {
				return(0);
			}
			set {}
		}
		public override double TimeAtScan(int scan)
		{
			return(0);
		}
		public override bool Visible
		{
			get {
				return(false);
			}
			set {}
		}
	}
}
