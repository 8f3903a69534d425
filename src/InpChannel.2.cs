namespace Agilent.Vsa.Instrument
{
    using System;

    /// <summary>
    /// One input channel.
    /// </summary>
    public abstract partial class InpChannel : AnalyzerBase
    {
        /// <summary>
        /// Creates an input channel object.
        /// </summary>
        /// <param name="oApp">Owning application.</param>
        /// <param name="index">Zero based channel index.</param>
        internal InpChannel( Application oApp, int index )
            : base( oApp, index )
        {
        }

        /// <summary>
        /// Query the input connector.
        /// </summary>
        public abstract ChanConnectorType Connector { get; }

        /// <summary>
        /// Input coupling.
        /// </summary>
        public abstract CouplingType Couple { get; set; }

        /// <summary>
        /// Input Impedance.
        /// </summary>
        public abstract double Impedance { get; }


        /// <summary>
        /// Retrieves or changes the range value.  The analyzer may switch
        /// a lower attenuation if the resulting reference level would exceed
        /// the maximum range for the lower attenuation.
        /// </summary>
        public abstract double Range { get; set; }

        /// <summary>
        /// Query range values.
        /// </summary>
        public abstract double[] Ranges { get; }

        /// <summary>
        /// Retrieve or change reference impedance.  If the impedance differs
        /// from the connector impedance, calculations are used to adjust
        /// the displayed results.
        /// </summary>
        public abstract double RefImpedance { get; set; }

        /// <summary>
        /// Sets the reference impedance to the connector impedance.
        /// </summary>
        public abstract bool RefImpedanceIsConnector { get; set; }

        /// <summary>
        /// Query the range value switching point
        /// </summary>
        /// <param name="range">A range value.</param>
        /// <returns>The switching point value.</returns>
        public abstract double RangeNearest( double range );

        /// <summary>
        /// Set a specific connectors impedance used during calculations.
        /// </summary>
        /// <param name="conn">Type of connector of interest</param>
        /// <param name="imp">Impedance value of that connector</param>
        public abstract void SetConnectorImpedance( ChanConnectorType conn, double imp );
    }
}
