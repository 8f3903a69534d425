/*
 * Exposes the scalar analyzer's inputs. ChannelConfig forwards to the scalar object, while the
 * channel collection and the trigger are wrapper objects obtained through CachedObject.
 */
namespace Agilent.Vsa.Instrument
{
    /// <summary>
    /// Inputs of the scalar analyzer measurement.
    /// </summary>
    internal class InputsSa : Inputs
    {
        private TallalorVsaScalar.Inputs obj
        {
            get { return ((ApplicationSa)_oApp).obj.Measurement.Inputs; }
        }

        internal InputsSa( Application oApp )
            : base( oApp )
        {
        }

        public override ChannelConfigType ChannelConfig
        {
            get { return obj.ChannelConfig; }
            set { obj.ChannelConfig = value; }
        }

        public override InpChannels InpChannels
        {
            get { return (InpChannelsSa)CachedObject( typeof( InpChannelsSa ) ); }
        }

        public override Trigger Trigger
        {
            // Unlike InpChannels, this passes the InputsSa instance itself to CachedObject along
            // with the TriggerSa type.
            get { return (TriggerSa)CachedObject( typeof( TriggerSa ), this ); }
        }
    }
}
