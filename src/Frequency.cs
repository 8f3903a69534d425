using System;
using System.Runtime.InteropServices;  // Marshaling
using Agilent.Vsa.Instrument;          // VsaInstrument
using System.Windows.Forms;            // VsaForms
using System.Drawing;                  // VsaDrawing

namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// This object represents the VSA analysis frequency.
	/// </summary>
	public abstract class Frequency : AnalyzerBase
	{
		#region Enums
		/// <summary>
		/// Defines the resolution bandwidth (RBW) coupling types.
		/// </summary>
		public enum ResBWCoupleType
		{
			/// <summary>
			/// Auto, Offset and Fixed map to 0, 1 and 2 and are stored as these numeric values.
			/// </summary>
			Auto = 0, ///< Instrument determines the RBW based on the input data and the spectrum span
			Offset = 1, ///< The instrument determines the RBW based on the ratio of the span and the resolution bandwidth. As you increase or decrease the span, the instrument calculates a new resolution accordingly
			Fixed = 2 ///< You must enter a fixed resolution bandwidth. 
		};
		/// <summary>
		/// Window tyoe for FFT
		/// </summary>
		public enum WindowType
		{
			/// <summary>
			/// Window values 0 to 3 are shared by Window and GateWindow.
			/// </summary>
			Uniform = 0, ///< No window applied
			Hanning = 1, ///< Hanning window
			Gauss = 2, ///< Gauss window
			FlatTop = 3 ///< FlatTop Window
		};
		#endregion
		#region Functions
		/// <summary>
		/// Parameterless constructor for derived types; members throw NotImplementedException or
		/// NotSupportedException.
		/// </summary>
		internal Frequency() { }
		/// <summary>
		/// Creates the frequency object for an application.
		/// </summary>
		/// <param name="oApp">Owning application.</param>
		internal Frequency(Application oApp) : base(oApp) { }
		/// <summary>
		///  Frequency.AutoFreqPoints
		///  Boolean
		///  Enables or disables automatic frequency points computing.
		/// </summary>
		public virtual bool AutoFreqPoints
		{
			set
			{
				throw new System.NotImplementedException();
			}
			get
			{
				throw new System.NotImplementedException();
			}
		}
		/// <summary>
		///  Frequency.Band
		///  Integer
		/// Specifies or retrieves the band number when data has more than one band.
		/// </summary>
		public virtual int Band
		{
			set
			{
				throw new System.NotImplementedException();
			}
			get
			{
				throw new System.NotImplementedException();
			}
		}
		/// <summary>
		/// Frequency.BandCount
		/// Integer
		/// Returns the number of bands.
		/// </summary>
		public virtual int BandCount
		{
			get
			{
				throw new System.NotImplementedException();
			}
		}
		/// <summary>
		/// Frequency.BandStart
		/// Band
		/// Integer
		/// Gets the start frequency for the specified band.
		/// </summary>
		/// <param name="band">Band number 1-based.</param>
		/// <returns>Start frequency of band.</returns>
		public virtual double BandStart(int band)
		{
			throw new System.NotImplementedException();
		}
		/// <summary>
		/// Frequency.BandStop
		/// Band
		/// Integer
		/// Gets the stop frequency for the specified band.
		/// </summary>
		/// <param name="band">Band number 1-based.</param>
		/// <returns>Stop frequency of band.</returns>
		public virtual double BandStop(int band)
		{
			throw new System.NotImplementedException();
		}
		/// <summary>
		///  Frequency.Center
		///  Double
		///  Specifies the center of the displayed signal in the preselected range. 
		/// </summary>
		public virtual double Center
		{
			set
			{
				throw new System.NotImplementedException();
			}
			get
			{
				throw new System.NotImplementedException();
			}
		}
		/// <summary>
		///  Frequency.DefaultSpan
		/// An automation UI equivalent to executing a "Standard Default"
		/// </summary>
		public virtual void DefaultSpan()
		{
			throw new System.NotImplementedException();
		}
		/// <summary>
		///  Frequency.FromSpecAnalyzer
		///  Boolean
		/// Instructs the system to set its center frequency, start frequency, 
		/// stop frequency, lines of resolution, and analysis mode in VSA equal 
		/// to those of the spectrum analyzer. 
		/// All VSA measurements and options are set to their default settings, and the I/Q Input is set to IQA.
		/// This method only works in the recording sink, i.e. External control with 
		/// the recording half of its dependencies. 
		/// You will get a syntax error if you issue this command in a different context.
		/// </summary>
		public virtual void FromSpecAnalyzer()
		{
			// Throws NotSupportedException rather than NotImplementedException, so callers
			// catching one type miss the other.
			throw new System.NotSupportedException();
		}
		/// <summary>
		///  Frequency.GateWindow
		///  Frequency.WindowType
		/// Gets or sets the Analysis window type.
		/// </summary>
		public virtual WindowType GateWindow
		{
			set
			{
				throw new System.NotSupportedException();
			}
			get
			{
				throw new System.NotSupportedException();
			}
		}
		/// <summary>
		/// Frequency.GateWindowIsMain
		/// Boolean
		/// Gets or sets whether the meas window applies to the main analysis.
		/// </summary>
		public virtual bool GateWindowIsMain
		{
			set
			{
				throw new System.NotSupportedException();
			}
			get
			{
				throw new System.NotSupportedException();
			}
		}
		/// <summary>
		///  Frequency.MirrorFreq
		///  Boolean
		///  Specifies whether the spectrum shown is as from the spectrum analyzer hardware 
		///  or as shown by a test receiver or another spectrum analyzer 
		///  taking into account the mixing that is done with the local oscillator. 
		///  When True, the mirror effect is displayed.
		/// </summary>
		public virtual bool MirrorFreq
		{
			set
			{
				throw new System.NotSupportedException();
			}
			get
			{
				throw new System.NotSupportedException();
			}
		}
		/// <summary>
		/// Frequency.MirrorAroundCenter
		/// Frequency
		///  Returns a frequency that is the mirror of the supplied argument around the
		/// current center frequency.
		/// </summary>
		public virtual double MirrorAroundCenter(double freq)
		{
			throw new System.NotSupportedException();
		}
		/// <summary>
		///  Frequency.Points
		///  Integer
		///  Sets or retrieves the spectrum points.
		///  Input and output values must be longs. 
		///  Value must be between 8 and 8192 (SA) or 16384 (VSA). 
		///  Not settable.  Used to return the
		///  number of raster points in the spectrum display or the size of the FFT 
		///  (transform field size. When the FFT Size parameter is set to Auto, Points 
		///  is set to the largest FFT size to which the current frequency span can be 
		///  set without exceeding the limits of the specified resolution bandwidth.
		/// </summary>
		public virtual int Points
		{
			set
			{
				throw new System.NotImplementedException();
			}
			get
			{
				throw new System.NotImplementedException();
			}
		}
		/// <summary>
		/// Selects the display points for frequency domain averaging
		/// (display update count) and display domain (frequency or time).
		/// </summary>
		public virtual bool PointsIsDisplay
		{
			set
			{
				throw new System.NotSupportedException();
			}
			get
			{
				throw new System.NotSupportedException();
			}
		}
		/// <summary>
		///  Frequency.PointsNearest
		///  Integer
		///  Returns a Points value that is nearest to the value input in . 
		///  If it is higher than the maximum Points value the maximum Points value is returned.
		///  If it is lower than 3 the lower limit value is returned.
		/// </summary>
		public virtual int PointsNearest(int points)
		{
			throw new System.NotSupportedException();
		}
		/// <summary>
		/// Frequency.RecordingCenterSpan
		/// This method only works in the recording sink, i.e. External control with
		/// the recording half of its dependencies.
		/// Instructs the system to set its center frequency and frequency span equal to those of the spectrum analyzer.
		/// </summary>
		public virtual void RecordingCenterSpan()
		{
			throw new System.NotSupportedException();
		}
		/// <summary>
		/// Frequency.ResBW
		/// Double
		/// Specifies the resolution bandwidth.
		/// </summary>
		public virtual double ResBW
		{
			set
			{
				throw new System.NotImplementedException();
			}
			get
			{
				throw new System.NotImplementedException();
			}
		}
		/// <summary>
		/// ResBW/Span coupling override. True sets ResBW independent of
		/// span.  False sets ResBW to ResBW/Span coupling ratio
		/// </summary>
		public virtual bool ResBWArbitrary
		{
			set
			{
				throw new System.NotImplementedException();
			}
			get
			{
				throw new System.NotImplementedException();
			}
		}
		/// <summary>
		/// Frequency.ResBWCouple
		/// Frequency.ResBWCoupleType
		/// Gets or sets the span/rbw coupling type.
		/// </summary>
		public virtual ResBWCoupleType ResBWCouple
		{
			set
			{
				throw new System.NotImplementedException();
			}
			get
			{
				throw new System.NotImplementedException();
			}
		}
		/// <summary>
		/// Frequency.ResBWNearest
		/// Double
		/// Take an input value and returns the resolution bandwidth that is the closest lower
		/// standard 1-3-10 setting.
		/// This parameter is ignored if ResBWarbitrary is equal to zero.
		/// Resolution BW value must be between 10 mHz and 3 MHz for SA. 
		/// Range for VSA can be smaller than 10 mHz and larger than 3 Mhz.
		/// </summary>
		/// <param name="resBW">Resolution bandwidth.</param>
		/// <returns>Switching point value.</returns>
		public virtual double ResBWNearest(double resBW)
		{
			throw new System.NotImplementedException();
		}
		/// <summary>
		/// Frequency.SetCenterSpan
		/// Sets the receiver center frequency and span for both the spectrum analyzer and the digital demodulators.
		/// </summary>
		/// <param name="zoom">
		///		Boolean that determines if the effect takes place in the zoom domain / main domain.
		///		If true, set the zoom domain. 
		///		Otherwise, set the main domain.
		/// </param>
		/// <param name="center">The center of the spectrum display.</param>
		/// <param name="span">The span of the spectrum display.</param>
		public virtual void SetCenterSpan(bool zoom, double center, double span)
		{
			throw new System.NotImplementedException();
		}
		/// <summary>
		/// Frequency.SetStartStop
		///  Sets the receiver start and stop frequency for both the spectrum analyzer and the digital demodulators.
		/// </summary>
		/// <param name="zoom">
		///		Boolean that determines if the effect takes place in the zoom domain / main domain.
		///		If true, set the zoom domain. 
		///		Otherwise, set the main domain.
		/// </param>
		/// <param name="start">The start frequency value.</param>
		/// <param name="stop">the stop frequency value.</param>
		public virtual void SetStartStop(bool zoom, double start, double stop)
		{
			throw new System.NotImplementedException();
		}
		/// <summary>
		/// Frequency.SetStartStopRBW
		/// Sets the start frequency, stop frequency and resolution bandwidth.
		/// Not Supported for VSA.
		/// </summary>
		/// <param name="start">The start frequency to set. Must be in the range of [10, 3e9].</param>
		/// <param name="stop">The stop frequency to set. Must be in the range of [3.9, 3e9].</param>
		/// <param name="rbw">The resolution bandwidth to use. Must be a standard value.</param>
		public virtual void SetStartStopRbw(double start, double stop, double rbw)
		{
			throw new System.NotSupportedException();
		}
		/// <summary>
		/// Frequency.SignalTrack
		/// Boolean
		/// Sets the signal tracking function to On or to Off.
		/// Because the function is based on vectors, not spans, the function can be enabled while in Span mode or Zero span mode. 
		/// You can also enable the signal tracking function when you use the FFT Transform Field Size feature (Points command).
		/// </summary>
		public virtual bool SignalTrack
		{
			set
			{
				throw new System.NotImplementedException();
			}
			get
			{
				throw new System.NotImplementedException();
			}
		}
		/// <summary>
		/// Frequency.SignalTrackChannel
		/// Integer
		/// Gets or sets the signal tracking mode to first or strongest. 
		/// This command does not change the state of the signal tracking function. 
		/// To change the state of the signal tracking function, use the SignalTrack command.
		/// </summary>
		public virtual int SignalTrackChannel
		{
			set
			{
				throw new System.NotImplementedException();
			}
			get
			{
				throw new System.NotImplementedException();
			}
		}
		/// <summary>
		/// Frequency.Span
		/// Double
		/// Specifies the span in Hz or the time span in seconds of the receiver system.
		/// </summary>
		public virtual double Span
		{
			set
			{
				throw new System.NotImplementedException();
			}
			get
			{
				throw new System.NotImplementedException();
			}
		}
		/// <summary>
		/// Frequency.StartFreq
		/// Double
		/// Specifies the start frequency of the data acquired or to be acquired. 
		/// </summary>
		public virtual double StartFreq
		{
			set
			{
				throw new System.NotImplementedException();
			}
			get
			{
				throw new System.NotImplementedException();
			}
		}
		/// <summary>
		/// Frequency.Step
		/// Double
		/// Sets or retrieves the frequency step.
		/// </summary>
		public virtual double Step
		{
			set
			{
				throw new System.NotImplementedException();
			}
			get
			{
				throw new System.NotImplementedException();
			}
		}
		/// <summary>
		///  Frequency.StepAuto
		///  Boolean
		///  Sets the frequency step size to follow points count changes.
		///  Values are True or False.
		/// </summary>
		public virtual bool StepAuto
		{
			set
			{
				throw new System.NotImplementedException();
			}
			get
			{
				throw new System.NotImplementedException();
			}
		}
		/// <summary>
		/// Frequency.StopFreq
		/// Double
		/// Specifies the stop frequency of the data acquired or to be acquired.
		/// </summary>
		public virtual double StopFreq
		{
			set
			{
				throw new System.NotImplementedException();
			}
			get
			{
				throw new System.NotImplementedException();
			}
		}
		/// <summary>
		/// Frequency.Window
		/// Frequency.WindowType
		/// Gets or sets the FFT window type.
		/// </summary>
		public virtual WindowType Window
		{
			set
			{
				throw new System.NotImplementedException();
			}
			get
			{
				throw new System.NotImplementedException();
			}
		}
		/// <summary>
		/// Frequency.Zoom
		/// Boolean
		/// Sets or retrieves the zoom data for viewing.
		/// </summary>
		public virtual bool Zoom
		{
			set
			{
				throw new System.NotSupportedException();
			}
			get
			{
				throw new System.NotSupportedException();
			}
		}
		#endregion
	}
	/// <summary>
	/// Safe implementation of Frequency
	/// </summary>
	internal class FrequencySafe : Frequency
	{
		#region Constructors
		// built only through Application.CachedObject
		internal FrequencySafe(Application oApp) : base(oApp) { }
		#endregion
		public override bool AutoFreqPoints
		{
			get
			{
				return (false);
			}
			set
			{
			}
		}

		public override int Band
		{
			get
			{
				// Band 1 is reported while BandCount is 0, so loops bounded by BandCount never
				// reach this band.
				return (1);
			}
			set
			{
			}
		}

		public override int BandCount
		{
			get
			{
				return (0);
			}
		}

		public override double BandStart(int band)
		{
			return (0);
		}

		public override double BandStop(int band)
		{
			return (0);
		}

		public override double Center
		{
			get
			{
				return (0);
			}
			set
			{
			}
		}

		public override void DefaultSpan()
		{
		}

		/// <summary>
		/// Overrides a base method that throws NotSupportedException with a no-op, so the fallback
		/// never throws here.
		/// </summary>
		public override void FromSpecAnalyzer()
		{
		}

		public override WindowType GateWindow
		{
			get
			{
				return (WindowType.Uniform);
			}
			set
			{
			}
		}

		public override bool GateWindowIsMain
		{
			get
			{
				return (false);
			}
			set
			{
			}
		}

		public override bool MirrorFreq
		{
			get
			{
				return (false);
			}
			set
			{
			}
		}

		public override double MirrorAroundCenter(double freq)
		{
			// Mirroring around a center of 0 would give -freq; returning freq unchanged keeps
			// results non-negative.
			return (freq);
		}

		public override int Points
		{
			get
			{
				// return generic default value of 801
				return (801);
			}
			set
			{
			}
		}

		public override bool PointsIsDisplay
		{
			get
			{
				return (false);
			}
			set
			{
			}
		}

		public override int PointsNearest(int points)
		{
			// Zero is below the documented lower limit of 3 that the real PointsNearest clamps to.
			return (0);
		}

		public override void RecordingCenterSpan()
		{
		}

		public override double ResBW
		{
			get
			{
				return (0);
			}
			set
			{
			}
		}

		public override bool ResBWArbitrary
		{
			get
			{
				return (false);
			}
			set
			{
			}
		}

		public override ResBWCoupleType ResBWCouple
		{
			get
			{
				return (ResBWCoupleType.Auto);
			}
			set
			{
			}
		}

		public override double ResBWNearest(double resBW)
		{
			// Zero is not a standard 1-3-10 bandwidth; callers treating the result as a divisor
			// would divide by zero.
			return (0);
		}

		public override void SetCenterSpan(bool zoom, double center, double span)
		{
		}

		public override void SetStartStop(bool zoom, double start, double stop)
		{
		}

		public override bool SignalTrack
		{
			get
			{
				return (false);
			}
			set
			{
			}
		}

		public override int SignalTrackChannel
		{
			get
			{
				return (0);
			}
			set
			{
			}
		}

		public override double Span
		{
			get
			{
				// return generic default of 1e6
				return (1e+6);
			}
			set
			{
			}
		}

		public override double StartFreq
		{
			get
			{
				return (0);
			}
			set
			{
			}
		}

		public override double Step
		{
			get
			{
				return (0);
			}
			set
			{
			}
		}

		public override bool StepAuto
		{
			get
			{
				return (false);
			}
			set
			{
			}
		}

		public override double StopFreq
		{
			get
			{
				return (0);
			}
			set
			{
			}
		}

		public override WindowType Window
		{
			get
			{
				return (WindowType.Uniform);
			}
			set
			{
			}
		}

		public override bool Zoom
		{
			get
			{
				// Zoom reports true although SetCenterSpan and SetStartStop ignore the zoom flag.
				return (true);
			}
			set
			{
			}
		}
	}
}
