using System;

namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// Wraps the analyzer's frequency settings; each member passes straight through to the
	/// automation object.
	/// </summary>
	internal class FrequencyVsa : Frequency
	{
		/// <summary>
		/// Resolved through the application each time, so it follows the current measurement.
		/// </summary>
		private TallalorVsaVector.Frequency  obj {get {return ((ApplicationVsa) _oApp).obj.Measurement.Frequency;}}

		internal FrequencyVsa(Application oApp) : base(oApp) {}

		override public bool AutoFreqPoints {
				get {
				bool			retVal = obj.AutoFreqPoints;
				return retVal;
				}
				set {
					obj.AutoFreqPoints = value;
				}
		}
		/// <summary>
		/// The analyzer stores the band as a short; values set outside the short range wrap when
		/// cast.
		/// </summary>
		override public int Band {
				get {
				short			retVal = obj.Band;
				return (int) retVal;
				}
				set {
					obj.Band = (short) value;
				}
		}
		override public int BandCount {
				get {
				short			retVal = obj.BandCount;
				return (int) retVal;
			}
		}
		/// <summary>
		/// The band index is narrowed to short; valid indexes are bounded by BandCount on the
		/// analyzer side.
		/// </summary>
		override public double BandStart(int band) {
				double			retVal = obj.get_BandStart((short) band);
				return retVal;
		}
		override public double BandStop(int band) {
				double			retVal = obj.get_BandStop((short) band);
				return retVal;
		}
		override public double Center {
				get {
				double			retVal = obj.Center;
				return retVal;
				}
				set {
					obj.Center = value;
				}
		}
		override public void DefaultSpan() {obj.DefaultSpan();}
		override public void FromSpecAnalyzer() {obj.FromSpecAnalyzer();}
		override public WindowType GateWindow {
				get {
				TallalorVsaVector.measFreqWindowType retVal = obj.GateWindow;
				return (WindowType) retVal;
				}
				set {
					obj.GateWindow = (TallalorVsaVector.measFreqWindowType) value;
				}
		}
		override public bool GateWindowIsMain {
				get {
				bool			retVal = obj.GateWindowIsMain;
				return retVal;
				}
				set {
					obj.GateWindowIsMain = value;
				}
		}
		override public bool MirrorFreq {
				get {
				bool			retVal = obj.MirrorFreq;
				return retVal;
				}
				set {
					obj.MirrorFreq = value;
				}
		}
		override public double MirrorAroundCenter(double freq) {
				double			retVal = obj.MirrorAroundCenter(freq);
				return retVal;
		}
		override public int Points {
				get {
				int			retVal = obj.Points;
				return retVal;
				}
				set {
					obj.Points = value;
				}
		}
		/// <summary>
		/// Asks the analyzer for the closest point count it supports; nothing is changed.
		/// </summary>
		override public int PointsNearest(int points) {
				int			retVal = obj.PointsNearest(points);
				return retVal;
		}
		override public void RecordingCenterSpan() {obj.RecordingCenterSpan();}
		override public double ResBW {
				get {
				double			retVal = obj.ResBW;
				return retVal;
				}
				set {
					obj.ResBW = value;
				}
		}
		override public bool ResBWArbitrary {
				get {
				bool			retVal = obj.ResBWArbitrary;
				return retVal;
				}
				set {
					obj.ResBWArbitrary = value;
				}
		}
		override public ResBWCoupleType ResBWCouple {
				get {
				TallalorVsaVector.measResBWCoupleType retVal = obj.ResBWCouple;
				return (ResBWCoupleType) retVal;
				}
				set {
					obj.ResBWCouple = (TallalorVsaVector.measResBWCoupleType) value;
				}
		}
		/// <summary>
		/// Asks the analyzer for the closest resolution bandwidth it supports; the setting itself
		/// is not changed.
		/// </summary>
		override public double ResBWNearest(double resBW) {
				double			retVal = obj.ResBWNearest(resBW);
				return retVal;
		}
		/// <summary>
		/// Center and span are sent in one call so the analyzer applies them together.
		/// </summary>
		override public void SetCenterSpan(bool zoom, double center, double span) {obj.SetCenterSpan(zoom, center, span);}
		/// <summary>
		/// Start and stop are sent together, like SetCenterSpan, so both change in one call.
		/// </summary>
		override public void SetStartStop(bool zoom, double start, double stop) {obj.SetStartStop(zoom, start, stop);}
		override public bool SignalTrack {
				get {
				bool			retVal = obj.SignalTrack;
				return retVal;
				}
				set {
					obj.SignalTrack = value;
				}
		}
		/// <summary>
		/// Narrowed to short on the way in and widened back to int on the way out.
		/// </summary>
		override public int SignalTrackChannel {
				get {
				short			retVal = obj.SignalTrackChannel;
				return (int) retVal;
				}
				set {
					obj.SignalTrackChannel = (short) value;
				}
		}
		override public double Span {
				get {
				double			retVal = obj.Span;
				return retVal;
				}
				set {
					obj.Span = value;
				}
		}
		override public double StartFreq {
				get {
				double			retVal = obj.StartFreq;
				return retVal;
				}
				set {
					obj.StartFreq = value;
				}
		}
		override public double Step {
				get {
				double			retVal = obj.Step;
				return retVal;
				}
				set {
					obj.Step = value;
				}
		}
		override public bool StepAuto {
				get {
				bool			retVal = obj.StepAuto;
				return retVal;
				}
				set {
					obj.StepAuto = value;
				}
		}
		override public double StopFreq {
				get {
				double			retVal = obj.StopFreq;
				return retVal;
				}
				set {
					obj.StopFreq = value;
				}
		}
		override public WindowType Window {
				get {
				TallalorVsaVector.measFreqWindowType retVal = obj.Window;
				return (WindowType) retVal;
				}
				set {
					obj.Window = (TallalorVsaVector.measFreqWindowType) value;
				}
		}
		override public bool Zoom {
				get {
				bool			retVal = obj.Zoom;
				return retVal;
				}
				set {
					obj.Zoom = value;
				}
		}
	}
}
