/*
 * Describes one analyzer measurement: its demodulation mode, its sub-objects such as frequency,
 * inputs, status and the per-standard demodulators, and the run-control calls Start, Pause,
 * Continue, Record and WaitForMeasDone. In the base class most virtual members throw, either
 * NotSupportedException (demod accessors, DemodConfig, Record(), Source, Time) or
 * NotImplementedException (everything else). A few non-virtual helpers are overloads that either
 * pass default arguments to the virtual members or forward to the owning Application through
 * _oApp. MeasurementSafe overrides most of the virtual members, and its sub-object getters all go
 * through CachedObject with the matching *Safe type.
 */
using System;

namespace Agilent.Vsa.Instrument
{
	public class Measurement : AnalyzerBase
	{
		/// <summary>
		/// Values 0 through 16 run without gaps, and Plugin stands apart at 128; code that converts
		/// a raw number to this enum should allow for that gap.
		/// </summary>
		public enum DemodConfigType
		{
			None		= 0,
			Analog		= 1, 
			Digital		= 2,
			/// <summary>
			/// This name and x1xEVDO carry a leading letter because a C# identifier cannot begin
			/// with a digit.
			/// </summary>
			x3Gpp		= 3,
			Cdma2000	= 4,
			OFDM		= 5,
			DSSS		= 6,
			x1xEVDO		= 7,
			TDSCDMA     = 8,
			WMAN		= 9,
			SAM         = 10,
			OFDMA		= 11,
			TEDS        = 12,
			OFDM11n     = 13,
			MBOFDM      = 14,
			RFID        = 15,
		    LTE         = 16,
			Plugin      = 128,
		}

		internal Measurement() {}
		internal Measurement(Application oApp) : base(oApp) {}

		public virtual AnalogDemod AnalogDemod
		{
			get 
			{
				throw new NotSupportedException();				
			}
		}
		public virtual Average Average
		{
			get 
			{
				throw new NotImplementedException();				
			}
		}
		public virtual Calibration Calibration
		{
			get 
			{
				throw new NotImplementedException();				
			}
		}
		public virtual void Continue()
		{
			throw new NotImplementedException();
		}
		public virtual bool Continuous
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
		public virtual DataRegs DataRegs 
		{
			get 
			{
				throw new NotImplementedException();				
			}
		}
		public virtual void Default()
		{
			throw new NotImplementedException();
		}
		public virtual DemodConfigType DemodConfig 
		{
			get 
			{
				throw new NotSupportedException();				
			}
			set 
			{
				throw new NotSupportedException();				
			}
		}
		public virtual DigDemod DigDemod
		{
			get 
			{
				throw new NotSupportedException();				
			}
		}
		public virtual DigDemod1xEVDO DigDemod1xEVDO
		{
			get 
			{
				throw new NotSupportedException();				
			}
		}
		/// <summary>
		/// The base hides this member from IntelliSense with Never, while the MeasurementSafe
		/// override marks it Advanced.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual DigDemod3G DigDemod3G
		{
			get 
			{
				throw new NotSupportedException();				
			}
		}
		public virtual DigDemod3GPP DigDemod3GPP
		{
			get 
			{
				throw new NotSupportedException();				
			}
		}
		public virtual DigDemod802_16OFDM DigDemod802_16OFDM 
		{
			get 
			{
				throw new NotSupportedException();				
			}
		}
		public virtual DigDemod802_16OFDMA DigDemod802_16OFDMA 
		{
			get 
			{
				throw new NotSupportedException();				
			}
		}
		public virtual DigDemodCdma2000 DigDemodCdma2000
		{
			get 
			{
				throw new NotSupportedException();				
			}
		}
		public virtual DigDemodDSSS DigDemodDSSS
		{
			get 
			{
				throw new NotSupportedException();				
			}
		}
		public virtual DigDemodLTE DigDemodLTE
		{
			get 
			{
				throw new NotSupportedException();				
			}
		}
		public virtual DigDemodMBOFDM DigDemodMBOFDM
		{
			get 
			{
				throw new NotSupportedException();				
			}
		}
		public virtual DigDemodOFDM DigDemodOFDM
		{
			get 
			{
				throw new NotSupportedException();				
			}
		}
		public virtual DigDemodOFDM11n DigDemodOFDM11n
		{
			get 
			{
				throw new NotSupportedException();				
			}
		}
		public virtual DigDemodRFID DigDemodRFID
		{
			get 
			{
				throw new NotSupportedException();				
			}
		}
		public virtual DigDemodSAM DigDemodSAM
		{
			get 
			{
				throw new NotSupportedException();				
			}
		}
		public virtual DigDemodTDSCDMA DigDemodTDSCDMA
		{
			get 
			{
				throw new NotSupportedException();				
			}
		}
		public virtual DigDemodTEDS DigDemodTEDS 
		{
			get 
			{
				throw new NotSupportedException();				
			}
		}
		public virtual void Disconnect()
		{
			throw new NotImplementedException();
		}
		public virtual Frequency Frequency
		{
			get 
			{
				throw new NotImplementedException();				
			}
		}
		public virtual Hardware Hardware
		{
			get 
			{
				throw new NotImplementedException();				
			}
		}
		public virtual void Initialize()
		{
			throw new NotImplementedException();
		}
		public virtual Inputs Inputs
		{
			get 
			{
				throw new NotImplementedException();				
			}
		}
		public virtual void Pause()
		{
			throw new NotImplementedException();
		}
		public virtual void RecallFile(string filename)
		{
			throw new NotImplementedException();
		}
		/// <summary>
		/// Calls the two-argument overload with frameDefOnly set to false, so a subclass only needs
		/// to override that overload.
		/// </summary>
		public void RecallSignalStudioFile(string filename)
		{
			RecallSignalStudioFile(filename, false);
		}
		public virtual void RecallSignalStudioFile(string filename, bool frameDefOnly)
		{
			throw new NotImplementedException();
		}
		public virtual void Record()
		{
			throw new NotSupportedException();
		}
		/// <summary>
		/// This overload is not virtual and forwards straight to the Application, so overriding the
		/// parameterless Record() does not change it.
		/// </summary>
		public void Record(int timeout)
		{
			_oApp.Record(this, timeout);
		}
		public virtual void Reset()
		{
			throw new NotImplementedException();
		}
		public virtual void SaveFile(string filename)
		{
			throw new NotImplementedException();
		}
		public virtual Source Source
		{
			get 
			{
				throw new NotSupportedException();				
			}
		}
		public virtual void Start()
		{
			throw new NotImplementedException();
		}
		public virtual Status Status
		{
			get 
			{
				throw new NotImplementedException();				
			}
		}
		public virtual void Suspend()
		{
			throw new NotImplementedException();
		}
		public virtual Time Time 
		{
			get 
			{
				throw new NotSupportedException();				
			}
		}
		public virtual bool UpdateEnable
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
		public virtual void WaitForMeasDone(int timeout)
		{
			throw new NotImplementedException();
		}
		/// <summary>
		/// Chooses between the two wait paths by runNow; its return value is meaningful only when
		/// runNow is true.
		/// </summary>
		public bool WaitForMeasDone(int timeout, bool runNow) 
		{
			// This path goes through the Application with failOnStatus Clear and an empty message,
			// and returns whatever the Application reports.
			if (runNow)
				return WaitForMeasDone(timeout, Status.StatusBitsType.Clear, "");
			// This path calls the virtual one-argument wait and always returns true. For example,
			// on MeasurementSafe, WaitForMeasDone(5000, false) returns true at once, because that
			// override does nothing.
			WaitForMeasDone(timeout);
			return(true);
		}
		public bool WaitForMeasDone(int timeout, Status.StatusBitsType failOnStatus)
		{
			return(WaitForMeasDone(timeout, failOnStatus, ""));
		}
		/// <summary>
		/// Every overload that takes failOnStatus ends here, so the Application's WaitForMeasDone
		/// decides the result.
		/// </summary>
		public bool WaitForMeasDone(int timeout, Status.StatusBitsType failOnStatus, string failOnStatusMsg)
		{
			return(_oApp.WaitForMeasDone(this, timeout, failOnStatus, failOnStatusMsg));
		}
		/// <summary>
		/// Passes EndData as the fail-on status, together with a message about the recording
		/// ending, and returns the Application's result unchanged.
		/// </summary>
		public bool WaitForMeasDoneCatchEndRec(int timeout)
		{
			return(WaitForMeasDone(timeout, Status.StatusBitsType.EndData, 
				"Reached end of recording before measurement completed."));
		}
	}

	/// <summary>
	/// Every setter here discards its value, and every getter returns a fixed default. Demod
	/// variants that are not overridden here (802.16 OFDMA, LTE, MBOFDM, OFDM11n, RFID,
	/// TEDS) still throw NotSupportedException from the base.
	/// </summary>
	internal class MeasurementSafe : Measurement
	{ 
		internal MeasurementSafe(Application oApp) : base(oApp) {}

		public override AnalogDemod AnalogDemod
		{
			get 
			{
				// Each getter hands CachedObject the concrete *Safe type and casts the result
				// back; if CachedObject returned an object of a different type, the cast would
				// throw InvalidCastException.
				return((AnalogDemodSafe)CachedObject(typeof(AnalogDemodSafe)));				
			}
		}
		public override Average Average
		{
			get 
			{
				return((AverageSafe)CachedObject(typeof(AverageSafe)));				
			}
		}
		public override Calibration Calibration
		{
			get 
			{
				return((CalibrationSafe)CachedObject(typeof(CalibrationSafe)));				
			}
		}
		public override void Continue() {}
		public override bool Continuous
		{
			get 
			{
				return(false);				
			}
			set {}
		}
		public override DataRegs DataRegs 
		{
			get 
			{
				return((DataRegsSafe)CachedObject(typeof(DataRegsSafe)));				
			}
		}
		public override void Default() {}
		public override DemodConfigType DemodConfig 
		{
			get 
			{
				// Always reports None, and the setter discards its value, so a value written here
				// is never read back.
				return(DemodConfigType.None);
			}
			set {}
		}
		public override DigDemod DigDemod
		{
			get 
			{
				return((DigDemodSafe)CachedObject(typeof(DigDemodSafe)));				
			}
		}
		public override DigDemod1xEVDO DigDemod1xEVDO
		{
			get 
			{
				return((DigDemod1xEVDOSafe)CachedObject(typeof(DigDemod1xEVDOSafe)));
			}
		}
		/// <summary>
		/// Overriding changes the browsability here from Never to Advanced, so this member appears
		/// in IntelliSense for this type.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public override DigDemod3G DigDemod3G
		{
			get 
			{
				return((DigDemod3GSafe)CachedObject(typeof(DigDemod3GSafe)));				
			}
		}
		public override DigDemod3GPP DigDemod3GPP
		{
			get 
			{
				return((DigDemod3GPPSafe)CachedObject(typeof(DigDemod3GPPSafe)));
			}
		}
		public override DigDemod802_16OFDM DigDemod802_16OFDM
		{
			get 
			{
				return((DigDemod802_16OFDMSafe)CachedObject(typeof(DigDemod802_16OFDMSafe)));
			}
		}
		public override DigDemodCdma2000 DigDemodCdma2000
		{
			get 
			{
				return((DigDemodCdma2000Safe)CachedObject(typeof(DigDemodCdma2000Safe)));				
			}
		}
		public override DigDemodDSSS DigDemodDSSS
		{
			get 
			{
				return((DigDemodDSSSSafe)CachedObject(typeof(DigDemodDSSSSafe)));				
			}
		}
		public override DigDemodOFDM DigDemodOFDM
		{
			get 
			{
				return((DigDemodOFDMSafe)CachedObject(typeof(DigDemodOFDMSafe)));				
			}
		}
		public override DigDemodSAM DigDemodSAM
		{
			get 
			{
				return((DigDemodSAMSafe)CachedObject(typeof(DigDemodSAMSafe)));				
			}
		}
		public override DigDemodTDSCDMA DigDemodTDSCDMA
		{
			get 
			{
				return((DigDemodTDSCDMASafe)CachedObject(typeof(DigDemodTDSCDMASafe)));				
			}
		}
		public override void Disconnect() {}
		public override Frequency Frequency
		{
			get 
			{
				return((FrequencySafe)CachedObject(typeof(FrequencySafe)));				
			}
		}
		public override Hardware Hardware
		{
			get 
			{
				return((HardwareSafe)CachedObject(typeof(HardwareSafe)));				
			}
		}
		public override void Initialize() {}
		public override Inputs Inputs
		{
			get 
			{
				return((InputsSafe)CachedObject(typeof(InputsSafe)));				
			}
		}
		public override void Pause() {}
		public override void RecallFile(string filename) {}
		public override void RecallSignalStudioFile(string filename, bool frameDefOnly) {}
		public override void Record() {}
		public override void Reset() {}
		public override void SaveFile(string filename) {}
		public override Source Source
		{
			get 
			{
				return((SourceSafe)CachedObject(typeof(SourceSafe)));				
			}
		}
		public override void Start() {}
		public override Status Status
		{
			get 
			{
				// This is the only CachedObject call in the class that also passes the measurement
				// itself, which the StatusSafe object receives as an extra argument.
				return((StatusSafe)CachedObject(typeof(StatusSafe), this));				
			}
		}
		public override void Suspend() {}
		public override Time Time 
		{
			get 
			{
				return((TimeSafe)CachedObject(typeof(TimeSafe)));				
			}
		}
		public override bool UpdateEnable
		{
			get 
			{
				return(false);				
			}
			set {}
		}
		/// <summary>
		/// Returns at once without waiting, which is why the runNow=false overload of
		/// WaitForMeasDone returns true immediately on this type.
		/// </summary>
		public override void WaitForMeasDone(int timeout) {}
	}
}
