/*
 * Exposes an analyzer input trigger by forwarding every overridden Trigger property to the host
 * application's scalar trigger object, reached as Measurement.Inputs.Trigger. No trigger state is
 * held here: each get and set looks that host object up again through obj, so values always come
 * from and go straight to the host.
 */
namespace Agilent.Vsa.Instrument
{
    internal class TriggerSa : Trigger
    {

        /// <summary>
        /// Resolves to the host trigger only when _origin is an Inputs; for any other origin it is
        /// null, and every property below then throws NullReferenceException. The cast also
        /// requires _oApp to be an ApplicationSa, or it throws InvalidCastException.
        /// </summary>
        private AgtVsaScalar.Trigger obj
        {
            get
            {
                if (_origin is Inputs)
                {
                    return ((ApplicationSa)_oApp).obj.Measurement.Inputs.Trigger;
                }
                else
                {
                    return null;
                }
    
            }
        }

        internal TriggerSa(Application oApp, AnalyzerBase origin)
            : base(oApp, origin)
        {
        }

        public override int Channel
        {
            get
            {
                return obj.Channel;
            }
            set
            {
                // The host stores the channel as a short, so in the default unchecked context a
                // value outside its range wraps: 65537 becomes 1.
                obj.Channel = (short)value;
            }
        }

        public override double Delay
        {
            get
            {
                return obj.Delay;
            }
            set
            {
                obj.Delay = value;
            }
        }

        public override double ExtLevel
        {
            get
            {
                return obj.ExtLevel;
            }
            set
            {
                obj.ExtLevel = value;
            }
        }

        public override double Holdoff
        {
            get
            {
                return obj.Holdoff;
            }
            set
            {
                obj.Holdoff = value;
            }
        }

        public override double Level
        {
            get
            {
                return obj.Level;
            }
            set
            {
                obj.Level = value;
            }
        }

        public override double MagLevel
        {
            get
            {
                return obj.MagLevel;
            }
            set
            {
                obj.MagLevel = value;
            }
        }

        public override SlopeType Slope
        {
            get
            {
                return obj.Slope;
            }
            set
            {
                obj.Slope = value;
            }
        }

        public override StyleType Style
        {
            get
            {
                return obj.Style;
            }
            set
            {
                obj.Style = value;
            }
        }
    }
}
