/*
 * Presents the analyzer's input as one fixed channel. InpChannelsVsaScpi reports one channel and
 * hands out InpChannelVsaScpi objects through CachedObject. Those objects answer most properties
 * with constants and pass only the range and reference impedance to the instrument over SCPI
 * through ApplicationVsaScpi.
 */
using System;

namespace Agilent.Vsa.Instrument
{
    #region InpChannelsVsaScpi

    internal class InpChannelsVsaScpi : InpChannels
    {
        private ApplicationVsaScpi app
        { get { return (ApplicationVsaScpi)_oApp; } }

        internal InpChannelsVsaScpi(Application oApp) : base(oApp)
            {}

        /// <summary>
        /// Fixed at one channel, whatever the instrument state.
        /// </summary>
        public override int Count
            { get { return 1; } }

        public override InpChannel Item(int index)
            { return (InpChannelVsaScpi)CachedObject(typeof(InpChannelVsaScpi), index); }
    }

    #endregion InpChannelsVsaScpi

    #region InpChannelVsaScpi

    internal class InpChannelVsaScpi : InpChannel
    {
        private ApplicationVsaScpi app
        { get { return (ApplicationVsaScpi)_oApp; } }

        internal InpChannelVsaScpi(Application oApp, int index) : base(oApp, index)
            {}

        public override ChanConnectorType Connector
            { get { return ChanConnectorType.Bal; } }

        public override CouplingType Couple
        {
            get { return CouplingType.AC; }
            // Writes are discarded, and the getter keeps reporting AC coupling.
            set { }
        }

        public override InpDigChannel Digital
            { get { return null; } }

        public override double Impedance
            { get { return 50.0; } }

        public override double Range
        {
            // Reads go through DbmToVpk and writes through VpkToDbm, so the two conversions must
            // stay inverse for a written range to read back unchanged.
            get { return DbmToVpk(app.ReadDouble(":POW:RANG")); }
            set { app.Write(":POW:RANG", VpkToDbm(value)); }
        }

        public override double RefImpedance
        {
            get { return app.ReadDouble(app.SENSE_ONLY + "CORR:IMP"); }
            set { app.Write(app.SENSE_ONLY + "CORR:IMP", value); }
        }

        public override bool RefImpedanceIsConnector
        {
            get { return false; }
            set { ; }
        }

        /// <summary>
        /// Returns the requested range unchanged rather than snapping it to an instrument step.
        /// </summary>
        public override double RangeNearest(double range)
            { return range; }

        [System.ComponentModel.EditorBrowsable(
             System.ComponentModel.EditorBrowsableState.Advanced)]
        public override double SampleRate
        {
            get {
                // Derived from the measurement span, queried afresh on each read: a 1 MHz span
                // gives 1.28 MHz when zoomed and 2.56 MHz otherwise.
                double span = app.Measurement.Frequency.Span;
                return span * ((app.Measurement.Frequency.Zoom) ? 1.28 : 2.56);
            }
        }
    }

    #endregion InpChannelVsaScpi
}
