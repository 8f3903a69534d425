/*
 * Wraps one input channel of the scalar analyzer, chosen by the base class index, and forwards
 * coupling, range and impedance settings to it. Connector and Impedance are only read here; they
 * are changed together through SetConnectorImpedance.
 */
namespace Agilent.Vsa.Instrument
{
    /// <summary>
    /// One input channel of the scalar analyzer measurement.
    /// </summary>
    internal class InpChannelSa : InpChannel
    {
        private TallalorVsaScalar.InpChannel obj
        {
            // Indexes the scalar input channel collection with _index on every access, so no
            // channel reference is held between calls.
            get { return ((ApplicationSa)_oApp).obj.Measurement.Inputs.InpChannels[_index]; }
        }

        internal InpChannelSa( Application oApp, int index )
            : base( oApp, index )
        {
        }

        public override ChanConnectorType Connector
        {
            get { return obj.Connector; }
        }

        public override CouplingType Couple
        {
            get { return obj.Couple; }
            set { obj.Couple = value; }
        }

        public override double Impedance
        {
            get { return obj.Impedance; }
        }

        public override double Range
        {
            get { return obj.Range; }
            set { obj.Range = value; }
        }

        public override double[] Ranges
        {
            // Casts the scalar result to double[]. Any other type throws InvalidCastException.
            get { return (double[])obj.Ranges; }
        }

        public override double RefImpedance
        {
            get { return obj.RefImpedance; }
            set { obj.RefImpedance = value; }
        }

        public override bool RefImpedanceIsConnector
        {
            get { return obj.RefImpedanceIsConnector; }
            set { obj.RefImpedanceIsConnector = value; }
        }

        public override double RangeNearest( double range )
        {
            // Returns whatever range the scalar object picks for the given value, with no rounding
            // or checking here.
            return obj.RangeNearest( range );
        }

        public override void SetConnectorImpedance( ChanConnectorType conn, double imp )
        {
            obj.SetConnectorImpedance( conn, imp );
        }
    }
}
