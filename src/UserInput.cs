namespace Agilent.Vsa.Instrument
{
    using System;

    /// <summary>
    /// Controls the User Input subsystem.
    /// </summary>
	public class UserInput: AnalyzerBase
	{
        /// <summary>
        /// Acquisition status defines the possible states for acquisition.
        /// </summary>
        [Flags]
        public enum UserInputAcqStatusType
        {
            /// <summary>
            /// Idle and the three busy states sit on separate bits, so with the Flags attribute a
            /// value can combine several of them and should be tested with HasFlag or a mask rather
            /// than compared for equality.
            /// </summary>
            None = 0x0,
            Idle = 0x1,
            WaitingForTrigger = 0x20,
            AcquiringData = 0x100,
            TranferringData = 0x200,
        }
		#region Constructor/Destructor

        /// <summary>Initializes a new instance of the UserInput class.</summary>
		internal UserInput()
		{
		}

        /// <summary>Initializes a new instance of the UserInput class.</summary>
        /// <param name="oApp">An instance of a <see cref="Application"/> object.</param>
		internal UserInput(Application oApp):base(oApp)
		{
		}


		#endregion


		#region Properties

        /// <summary>
        /// Every member of this base class throws NotImplementedException, so callers must go
        /// through a subclass that overrides each member they touch; UserInputSafe overrides every
        /// member of this class.
        /// </summary>
        public virtual UserInputAcqStatusType AcqStatus
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

		public virtual int Blocksize 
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

		public virtual double Center 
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

		public virtual bool Continuous
		{
			get
            {
                    throw new NotImplementedException();
            }
		}

		public virtual bool ContinuousCapable 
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

		/// <summary>
		/// The base throws here; the fallback override accepts any channel and array, including
		/// null, and drops them.
		/// </summary>
		public virtual void Data(int iChan, double[] data)
		{
            throw new NotImplementedException();
		}

        /// <summary>
        /// Clears the data buffer.
        /// </summary>
		public virtual void DataClear()
		{
            throw new NotImplementedException();
		}

		public virtual bool Enabled
		{
			get
            {
                    throw new NotImplementedException();
            }
		}

		public virtual double MaxCaptureSize 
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

        /// <summary>
        /// Get number of data values for the current measurement.
        /// </summary>
        /// <param name="iChan">specify which channel</param>
        /// <returns>Number of data values.</returns>
		public virtual int MeasCount(int iChan)
		{
            // In the fallback this returns 0 for every channel, so callers that size buffers from
            // it get empty buffers rather than an exception.
            throw new NotImplementedException();
		}

		/// <summary>
		/// Gets if an overload is occurring on the input.
		/// </summary>
		/// <param name="iChan">specify which channel</param>
		/// <returns>True if overload is occurring, false if not.</returns>
		public virtual bool Overload(int iChan)
		{
            throw new NotImplementedException();
        }

        /// <summary>
        /// Sets if an overload is occurring on the input.
        /// </summary>
        /// <param name="iChan">specify which channel</param>
        public virtual void Overload(int iChan, bool newValue)
		{
           throw new NotImplementedException();
        }

		public virtual int PID 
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

		public virtual double Range 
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

		public virtual double RequestedBlocksize 
		{
			get
            {
                throw new NotImplementedException();
            }
		}

		public virtual double RequestedTriggerDelay 
		{
			get
            {
                throw new NotImplementedException();
            }
		}

		public virtual double SampleRate 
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

		/// <summary>
		/// The base throws; the fallback override ignores all three arguments, so Zoom, Center and
		/// SampleRate keep returning their fixed defaults afterwards.
		/// </summary>
		public virtual void SetCenterSampleRate(bool bZoom, double dCenter, double dSampleRate)
		{
			throw new NotImplementedException(); 
		}

		public virtual int SettlingSize 
		{
			get
            {
                throw new NotImplementedException();
            }
		}

		/// <summary>
		/// The fallback returns null here, so code that reads members of Status must check for null
		/// first.
		/// </summary>
		public virtual Status Status
		{
			get
            {
                throw new NotImplementedException();
            }
		}

		public virtual double TriggerDelay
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

		public virtual double TriggerDelayMax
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

		public virtual double TriggerDelayMin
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

		public virtual bool Triggered
		{
			get
            {
                throw new NotImplementedException();
            }
		}

		public virtual bool TriggeredCapable 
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

		/// <summary>
		/// Unlike Status, the fallback does not return null here but a cached UserChangeSafe.
		/// </summary>
		public virtual UserChange UserChange
		{
			get
            {
                throw new NotImplementedException();
            }
        }

		public virtual bool Zoom 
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


		#endregion Properties
	}
}
namespace Agilent.Vsa.Instrument
{
    class UserInputSafe : UserInput
    {
		#region Constructor/Destructor

        /// <summary>Initializes a new instance of the UserInputSafe class.</summary>
        /// <param name="oApp">An instance of a <see cref="Application"/> object.</param>
        internal UserInputSafe(Application oApp)
            : base(oApp)
		{
		}
        #endregion Constructor/Destructor


		#region Properties

        public override UserInputAcqStatusType AcqStatus
        {
            // Reports None (0), not Idle, so a loop waiting for Idle never ends against this
            // fallback.
            get { return UserInputAcqStatusType.None; }
            set { }
        }

		public override int Blocksize 
		{
			get
            {
            	return 0;
            }
            set
            {
				return;
            }
		}

		public override double Center 
		{
			get
            {
            	return 0.0;
            }
            set
            {
				return;
            }
		}

		public override bool Continuous
		{
			get
            {
            	return false;
            }
		}

		public override bool ContinuousCapable 
		{
			get
            {
            	return false;
            }
            set
            {
				return;
            }
		}

		public override void Data(int iChan, double[] data)
		{
		}

        /// <summary>
        /// Clears the data buffer.
        /// </summary>
		public override void DataClear()
		{
            return;
		}

		public override bool Enabled
		{
			get
            {
            	return false;
            }
		}

		public override double MaxCaptureSize 
		{
			get
            {
            	return 0.0;
            }
            set
            {
				return;
            }
		}

        /// <summary>
        /// Get number of data values for the current measurement.
        /// </summary>
        /// <param name="iChan">specify which channel</param>
        /// <returns>Number of data values.</returns>
		public override int MeasCount(int iChan)
		{
            return 0;
		}

		/// <summary>
		/// Gets if an overload is occurring on the input.
		/// </summary>
		/// <param name="iChan">specify which channel</param>
		/// <returns>True if overload is occurring, false if not.</returns>
		public override bool Overload(int iChan)
		{
            return false;
        }

        /// <summary>
        /// Sets if an overload is occurring on the input.
        /// </summary>
        /// <param name="iChan">specify which channel</param>
        public override void Overload(int iChan, bool newValue)
		{
        }

		public override int PID
		{
			get
            {
            	return 0;
            }
            set
            {
				return;
            }
		}

		public override double Range 
		{
			get
            {
            	return 0.0;
            }
            set
            {
				return;
            }
		}

		public override double RequestedBlocksize 
		{
			get
            {
            	return 0.0;
            }
		}

		public override double RequestedTriggerDelay 
		{
			get
            {
            	return 0.0;
            }
		}

		public override double SampleRate 
		{
			get
            {
            	return 0.0;
            }
            set
            {
				return;
            }
		}

		public override void SetCenterSampleRate(bool bZoom, double dCenter, double dSampleRate)
		{
			return;
		}

		public override int SettlingSize 
		{
			get
            {
            	return 0;
            }
		}

		/// <summary>
		/// Null, not an empty Status object, is returned, so every caller has to handle null.
		/// </summary>
		public override Status Status
		{
			get
            {
            	return null;
            }
		}

		public override double TriggerDelay
		{
			get
            {
            	return 0.0;
            }
            set
            {
				return;
            }
		}

		public override double TriggerDelayMax
		{
			get
            {
            	return 0.0;
            }
            set
            {
				return;
            }
		}

		public override double TriggerDelayMin
		{
			get
            {
            	return 0.0;
            }
            set
            {
				return;
            }
		}

		public override bool Triggered
		{
			get
            {
            	return false;
            }
		}

		public override bool TriggeredCapable 
		{
			get
            {
            	return false;
            }
            set
            {
				return;
            }
		}

		public override UserChange UserChange
		{
			get
            {
                return (UserChangeSafe)CachedObject(typeof(UserChangeSafe));
            }
        }

		public override bool Zoom 
		{
			get
            {
            	return false;
            }
            set
            {
				return;
            }
        }
        #endregion Properties
    }
}
