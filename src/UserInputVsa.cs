/*
 * Forwards the user-input settings and data calls to the TallalorVsaVector UserInput object,
 * reached through Application, Measurement and Inputs. Each member fetches that object again
 * through obj and calls the matching member of its _UserInput interface; errors from the
 * underlying object reach the caller unchanged. Channel-indexed members narrow the channel to
 * short. The Status and UserChange wrappers are obtained through CachedObject.
 */
using System;

namespace Agilent.Vsa.Instrument
{
    internal class UserInputVsa : UserInput
    {
        /// <summary>
        /// Walks the chain on every access, so each member call performs the full lookup first.
        /// </summary>
        private TallalorVsaVector.UserInput obj 
        {
            get
            {
                return ((TallalorVsaVector._Inputs)((TallalorVsaVector._Measurement)
                    ((TallalorVsaVector._Application)((ApplicationVsa)_oApp).obj).Measurement).Inputs).UserInput;
            }
        }
    
        internal UserInputVsa(Application oApp) : base(oApp)
        {
        }
    
        public override UserInputAcqStatusType AcqStatus 
        { 
            get 
            {
                return ((TallalorVsaVector._UserInput)obj).AcqStatus;
            }
            set 
            {
                ((TallalorVsaVector._UserInput)obj).AcqStatus = value;
            } 
        }

        public override int Blocksize 
        { 
            get 
            {
                try
                {
                    return ((TallalorVsaVector._UserInput)obj).Blocksize;
                }
                catch
                {
                    throw;
                }
            }
            set 
            {
                try
                {
                    ((TallalorVsaVector._UserInput)obj).Blocksize = value; 
                }
                catch
                {
                    throw;
                }
            } 
        }

        public override double Center 
        { 
            get 
            {
                try
                {
                    return ((TallalorVsaVector._UserInput)obj).Center;
                }
                catch
                {
                    throw; 
                }
            }
            set 
            {
                try
                {
                    ((TallalorVsaVector._UserInput)obj).Center = value; 
                }
                catch
                {
                    throw; 
                }
            } 
        }
    
        public override bool Continuous 
        {
            get 
            {
                return ((TallalorVsaVector._UserInput)obj).Continuous;
            }
        }

        public override bool ContinuousCapable 
        { 
            get 
            {
                try
                {
                    return ((TallalorVsaVector._UserInput)obj).ContinuousCapable; 
                }
                catch
                {
                    throw;
                }
            }
            set 
            {
                try
                {
                    ((TallalorVsaVector._UserInput)obj).ContinuousCapable = value; 
                }
                catch
                {
                    throw;
                }
            } 
        }

        public override void Data(int iChan, double[] data)
        {
            try
            {
                // The array is boxed into an object because set_Data takes a by-ref object; o is
                // not read back after the call.
                object o = data; ((TallalorVsaVector._UserInput)obj).set_Data((short)iChan, ref o);
            }
            catch
            {
                throw;
            }
        }

        public override void DataClear()
        {
            try
            {
                ((TallalorVsaVector._UserInput)obj).DataClear();
            }
            catch
            {
                throw;
            }
        }
    
        public override bool Enabled
        {
            get 
            {
                //If VSA doesn't support this option, treat as disabled.
                return obj != null && ((TallalorVsaVector._UserInput)obj).Enabled;
            }
        }

        public override double MaxCaptureSize 
        { 
            get 
            {
                try
                {
                    return ((TallalorVsaVector._UserInput)obj).MaxCaptureSize; 
                }
                catch
                {
                    throw;
                }
            }
            set 
            {
                try
                {
                    ((TallalorVsaVector._UserInput)obj).MaxCaptureSize = value; 
                }
                catch
                {
                    throw;
                }
            } 
        }

        public override int MeasCount(int iChan)
        {
            try
            {
                return ((TallalorVsaVector._UserInput)obj).get_MeasCount((short)iChan);
            }
            catch
            {
                throw;
            }
        }
    
        /// <summary>
        /// Overload is a get/set method pair because the underlying member is indexed by channel,
        /// which a C# property here cannot take.
        /// </summary>
        public override bool Overload(int iChan)
        {
            return ((TallalorVsaVector._UserInput)obj).get_Overload((short)iChan);
        }

        public override void Overload(int iChan, bool newValue)
        {
            ((TallalorVsaVector._UserInput)obj).set_Overload((short)iChan, newValue);
        }

        public override int PID 
        { 
            get 
            {
                return ((TallalorVsaVector._UserInput)obj).PID;
            }
            set 
            {
                ((TallalorVsaVector._UserInput)obj).PID = value;
            } 
        }

        public override double Range 
        { 
            get 
            {
                return ((TallalorVsaVector._UserInput)obj).Range;
            }
            set 
            {
                ((TallalorVsaVector._UserInput)obj).Range = value;
            } 
        }
    
        /// <summary>
        /// Read-only, and returned as a double even though Blocksize is an int.
        /// </summary>
        public override double RequestedBlocksize 
        { 
            get 
            {
                return ((TallalorVsaVector._UserInput)obj).RequestedBlocksize;
            }
        }

        public override double RequestedTriggerDelay 
        { 
            get 
            {
                return ((TallalorVsaVector._UserInput)obj).RequestedTriggerDelay;
            }
        }

        public override double SampleRate
        {
            get
            {
                try
                {
                    return ((TallalorVsaVector._UserInput)obj).SampleRate;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    ((TallalorVsaVector._UserInput)obj).SampleRate = value;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Passes the zoom flag, the center and the sample rate together in one call to the
        /// underlying object, rather than through the separate Zoom, Center and SampleRate setters.
        /// </summary>
        public override void SetCenterSampleRate(bool bZoom, double dCenter, double dSampleRate)
        {
            try
            {
                ((TallalorVsaVector._UserInput)obj).SetCenterSampleRate(bZoom, dCenter, dSampleRate);
            }
            catch
            {
                throw;
            }
        }

        public override int SettlingSize 
        { 
            get 
            {
                return ((TallalorVsaVector._UserInput)obj).SettlingSize;
            }
        }

        public override Status Status 
        { 
            get 
            { 
                try
                {
                    // The cache key includes this instance, unlike UserChange below, which passes
                    // only the type.
                    return (StatusVsa)CachedObject(typeof(StatusVsa), this);
                }
                catch
                {
                    throw;
                }
            }
        }
    
        public override double TriggerDelay 
        { 
            get 
            {
                return ((TallalorVsaVector._UserInput)obj).TriggerDelay;
            }
            set 
            {
                ((TallalorVsaVector._UserInput)obj).TriggerDelay = value;
            } 
        }

        public override double TriggerDelayMax 
        { 
            get 
            {
                return ((TallalorVsaVector._UserInput)obj).TriggerDelayMax;
            }
            set 
            {
                ((TallalorVsaVector._UserInput)obj).TriggerDelayMax = value;
            } 
        }

        public override double TriggerDelayMin 
        { 
            get 
            {
                return ((TallalorVsaVector._UserInput)obj).TriggerDelayMin;
            }
            set 
            {
                ((TallalorVsaVector._UserInput)obj).TriggerDelayMin = value;
            } 
        }

        public override bool Triggered 
        { 
            get 
            {
                return ((TallalorVsaVector._UserInput)obj).Triggered;
            }
        }

        public override bool TriggeredCapable 
        { 
            get 
            {
                return ((TallalorVsaVector._UserInput)obj).TriggeredCapable;
            }
            set 
            {
                ((TallalorVsaVector._UserInput)obj).TriggeredCapable = value;
            } 
        }

        public override UserChange UserChange 
        { 
            get 
            {
                try
                {
                    // Keyed by type alone; the UserChangeVsa built here subscribes to events in
                    // its constructor.
                    return (UserChangeVsa)CachedObject(typeof(UserChangeVsa)); 
                }
                catch
                {
                    throw;
                }
            }
        }
    
        public override bool Zoom 
        { 
            get 
            {
                try
                {
                    return ((TallalorVsaVector._UserInput)obj).Zoom; 
                }
                catch
                {
                    throw;
                }
            }
            set 
            {
                try
                {
                    ((TallalorVsaVector._UserInput)obj).Zoom = value; 
                }
                catch
                {
                    throw;
                }
            } 
        }
    }
}
