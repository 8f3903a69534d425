/*
 * Exposes one trigger's settings by forwarding each property to a TallalorVsaVector trigger
 * object. The origin given at construction decides which trigger is meant: a Recording origin
 * selects the trigger under Measurement.Inputs.Recording, and an Inputs origin selects the trigger
 * under Measurement.Inputs. The target is looked up again on every get or set by walking the chain
 * from the application object, so no trigger reference is held between calls.
 */
namespace Agilent.Vsa.Instrument
{
    internal class TriggerVsa : Trigger
    {
        private TallalorVsaVector.Trigger obj 
        {
            get
            {
                // Recording is tested before Inputs, and each branch casts every step of the chain
                // to its underscore-prefixed interface before reading the next member.
                if (_origin is Recording)
                {
                    return ((TallalorVsaVector._Recording)((TallalorVsaVector._Inputs)((TallalorVsaVector._Measurement)
                        ((TallalorVsaVector._Application)((ApplicationVsa)_oApp).obj).Measurement).Inputs).
                        Recording).Trigger;
                } 
                else if (_origin is Inputs)
                {
                    return ((TallalorVsaVector._Inputs)((TallalorVsaVector._Measurement)
                    ((TallalorVsaVector._Application)((ApplicationVsa)_oApp).obj).Measurement).Inputs).Trigger;
                }
                else
                {
                    // For any other origin, obj is null and every property access below ends in a
                    // NullReferenceException.
                    return null;
                }
            }
        }
        
        /// <summary>
        /// The origin is passed to the base class and read back through _origin on each access.
        /// </summary>
        internal TriggerVsa(Application oApp, AnalyzerBase origin) : base(oApp, origin)
        {
        }
    
        public override int Channel 
        { 
            get 
            {
                return ((TallalorVsaVector._Trigger)obj).Channel;
            }
            set 
            {
                ((TallalorVsaVector._Trigger)obj).Channel = (short)value; 
            } 
        }

        public override double Delay 
        { 
            get 
            {
                return ((TallalorVsaVector._Trigger)obj).Delay;
            }
            set 
            {
                ((TallalorVsaVector._Trigger)obj).Delay = value;
            } 
        }

        public override double ExtLevel 
        { 
            get 
            {
                return ((TallalorVsaVector._Trigger)obj).ExtLevel;
            }
            set 
            {
                ((TallalorVsaVector._Trigger)obj).ExtLevel = value;
            } 
        }

        public override double Holdoff 
        { 
            get 
            {
                return ((TallalorVsaVector._Trigger)obj).Holdoff;
            }
            set 
            {
                ((TallalorVsaVector._Trigger)obj).Holdoff = value;
            } 
        }

        public override HoldoffStyleType HoldoffStyle 
        { 
            get 
            {
                return ((TallalorVsaVector._Trigger)obj).HoldoffStyle;
            }
            set 
            {
                ((TallalorVsaVector._Trigger)obj).HoldoffStyle = value;
            } 
        }

        public override double Level 
        { 
            get 
            {
                return ((TallalorVsaVector._Trigger)obj).Level;
            }
            set 
            {
                ((TallalorVsaVector._Trigger)obj).Level = value;
            } 
        }

        public override double MagLevel 
        { 
            get 
            {
                return ((TallalorVsaVector._Trigger)obj).MagLevel;
            }
            set 
            {
                ((TallalorVsaVector._Trigger)obj).MagLevel = value;
            } 
        }

        /// <summary>
        /// The periodic trigger settings forward like the others; this class checks neither Style
        /// nor any value range before reading or writing them.
        /// </summary>
        public override double PeriodicTrigSyncDelay
        {
            get
            {
                return ((TallalorVsaVector._Trigger)obj).PeriodicTrigSyncDelay;
            }
            set
            {
                ((TallalorVsaVector._Trigger)obj).PeriodicTrigSyncDelay = value;
            }
        }

        public override double PeriodicTrigPeriod
        {
            get
            {
                return ((TallalorVsaVector._Trigger)obj).PeriodicTrigPeriod;
            }
            set
            {
                ((TallalorVsaVector._Trigger)obj).PeriodicTrigPeriod = value;
            }
        }

        public override SyncSourceType PeriodicTrigSyncSource
        {
            get
            {
                return ((TallalorVsaVector._Trigger)obj).PeriodicTrigSyncSource;
            }
            set
            {
                ((TallalorVsaVector._Trigger)obj).PeriodicTrigSyncSource = value;
            }
        }

        public override SlopeType Slope 
        { 
            get 
            {
                return ((TallalorVsaVector._Trigger)obj).Slope;
            }
            set 
            {
                ((TallalorVsaVector._Trigger)obj).Slope = value;
            } 
        }

        public override StyleType Style 
        { 
            get 
            {
                return ((TallalorVsaVector._Trigger)obj).Style;
            }
            set 
            {
                ((TallalorVsaVector._Trigger)obj).Style = value;
            } 
        }
    }
}
