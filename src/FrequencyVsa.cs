/*
 * Maps the wrapper's frequency settings onto the TallalorVsaVector measurement frequency object
 * one member at a time, holding no state of its own. Band and channel numbers are narrowed to
 * short before reaching the library. Window and resolution-bandwidth coupling enums are converted
 * by numeric cast. The Nearest and MirrorAroundCenter helpers return whatever the library computes
 * for the given input.
 */
using System;

namespace Agilent.Vsa.Instrument
{
	internal class FrequencyVsa : Frequency
	{
		private TallalorVsaVector.Frequency  obj {get {return ((ApplicationVsa) _oApp).obj.Measurement.Frequency;}}

		internal FrequencyVsa(Application oApp) : base(oApp) {}

		override public bool AutoFreqPoints {
				get {
				return obj.AutoFreqPoints;
				}
				set {
					obj.AutoFreqPoints = value;
				}
		}
		/// <summary>
		/// Writes cast to short, which wraps in an unchecked context, so setting 32768 sends
		/// -32768.
		/// </summary>
		override public int Band {
				get {
				return obj.Band;
				}
				set {
					obj.Band = (short) value;
				}
		}
		override public int BandCount {
				get {
				return obj.BandCount;
			}
		}
		/// <summary>
		/// The band index is narrowed to short, the same way as for Band.
		/// </summary>
		override public double BandStart(int band) {
				return obj.get_BandStart((short) band);
		}
		override public double BandStop(int band) {
				return obj.get_BandStop((short) band);
		}
		override public double Center {
				get {
				return obj.Center;
				}
				set {
					obj.Center = value;
				}
		}
		override public void DefaultSpan() {obj.DefaultSpan();}
		override public void FromSpecAnalyzer() {obj.FromSpecAnalyzer();}
		/// <summary>
		/// GateWindow and Window share the library's measFreqWindowType, so both convert through
		/// the same numeric cast.
		/// </summary>
		override public WindowType GateWindow {
				get {
				return (WindowType) obj.GateWindow;
				}
				set {
					obj.GateWindow = (TallalorVsaVector.measFreqWindowType) value;
				}
		}
		override public bool GateWindowIsMain {
				get {
				return obj.GateWindowIsMain;
				}
				set {
					obj.GateWindowIsMain = value;
				}
		}
		override public bool MirrorFreq {
				get {
				return obj.MirrorFreq;
				}
				set {
					obj.MirrorFreq = value;
				}
		}
		override public double MirrorAroundCenter(double freq) {
				return obj.MirrorAroundCenter(freq);
		}
		override public int Points {
				get {
				return obj.Points;
				}
				set {
					obj.Points = value;
				}
		}
		/// <summary>
		/// Nothing is rounded in this wrapper: PointsNearest and ResBWNearest only relay the
		/// library's answer for the requested value.
		/// </summary>
		override public int PointsNearest(int points) {
				return obj.PointsNearest(points);
		}
		override public void RecordingCenterSpan() {obj.RecordingCenterSpan();}
		override public double ResBW {
				get {
				return obj.ResBW;
				}
				set {
					obj.ResBW = value;
				}
		}
		override public bool ResBWArbitrary {
				get {
				return obj.ResBWArbitrary;
				}
				set {
					obj.ResBWArbitrary = value;
				}
		}
		override public ResBWCoupleType ResBWCouple {
				get {
				return (ResBWCoupleType) obj.ResBWCouple;
				}
				set {
					obj.ResBWCouple = (TallalorVsaVector.measResBWCoupleType) value;
				}
		}
		override public double ResBWNearest(double resBW) {
				return obj.ResBWNearest(resBW);
		}
		/// <summary>
		/// The zoom flag and both frequencies go in a single call, so the library receives both
		/// edges of the range together rather than through two separate property writes.
		/// </summary>
		override public void SetCenterSpan(bool zoom, double center, double span) {obj.SetCenterSpan(zoom, center, span);}
		override public void SetStartStop(bool zoom, double start, double stop) {obj.SetStartStop(zoom, start, stop);}
		override public bool SignalTrack {
				get {
				return obj.SignalTrack;
				}
				set {
					obj.SignalTrack = value;
				}
		}
		/// <summary>
		/// Narrowed to short on write, with the same wrapping as Band.
		/// </summary>
		override public int SignalTrackChannel {
				get {
				return obj.SignalTrackChannel;
				}
				set {
					obj.SignalTrackChannel = (short) value;
				}
		}
		override public double Span {
				get {
				return obj.Span;
				}
				set {
					obj.Span = value;
				}
		}
		override public double StartFreq {
				get {
				return obj.StartFreq;
				}
				set {
					obj.StartFreq = value;
				}
		}
		override public double Step {
				get {
				return obj.Step;
				}
				set {
					obj.Step = value;
				}
		}
		override public bool StepAuto {
				get {
				return obj.StepAuto;
				}
				set {
					obj.StepAuto = value;
				}
		}
		override public double StopFreq {
				get {
				return obj.StopFreq;
				}
				set {
					obj.StopFreq = value;
				}
		}
		override public WindowType Window {
				get {
				return (WindowType) obj.Window;
				}
				set {
					obj.Window = (TallalorVsaVector.measFreqWindowType) value;
				}
		}
		override public bool Zoom {
				get {
				return obj.Zoom;
				}
				set {
					obj.Zoom = value;
				}
		}
	}
}
