using System.Windows.Forms;

namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// One analog input channel. The dBm helpers convert peak volts to and from power across a
	/// resistance, where P(mW) = Vpk² / (2R) × 1000.
	/// </summary>
	public abstract class InpChannel : AnalyzerBase
	{
        /// <summary>
        /// Converts dBm to peak voltage.  Source impedance is entered in order to define the base level for the dBm
        /// </summary>
        /// <param name="dbm"> A dBm level</param>
        /// <param name="impedance">The source impedance level</param>
        protected double DbmToVpk(double dbm, double impedance)
        {
            // Inverts VpkToDbm: Vpk = sqrt(10^(dBm/10) × R / 500). Example: 0 dBm at 50 Ω gives
            // sqrt(1 × 50 / 500) ≈ 0.316 V peak. A zero impedance gives 0, and a negative one
            // gives NaN.
            return System.Math.Sqrt(System.Math.Pow(10.0, (dbm / 10.0)) * impedance / 500.0);
        }

        /// <summary>
        /// Converts dBm to peak voltage.  Uses the analog data HW impedance to define the base level for the dBm.
        /// </summary>
        /// <param name="dbm"> A dBm level</param>
        protected double DbmToVpk(double dbm)
        {
            // Uses the channel's own Impedance, so the result depends on the connector setting.
            return DbmToVpk(dbm, Impedance);
        }
        /// <summary>
        /// Converts peak voltage to dBm in terms of the specified impedance
        /// </summary>
        /// <param name="vpk">The voltage value</param>
        /// <param name="impedance">The source impedance level</param>
        protected double VpkToDbm(double vpk, double impedance)
        {
            // 500 / R folds together the 1/2 from peak-to-RMS power and the 1000 from W to mW.
            // Example: 1 V peak at 50 Ω gives 10 × log10(10) = 10 dBm. A vpk of 0 returns negative
            // infinity.
            return 10.0 * System.Math.Log10(vpk * vpk * 500.0 / impedance);
        }

        /// <summary>
        /// Converts peak voltage to dBm in terms of the analog data HW impedance 
        /// </summary>
        /// <param name="vpk">The voltage value</param>
        protected double VpkToDbm(double vpk)
        {
            // Uses the channel's own Impedance.
            return VpkToDbm(vpk, Impedance);
        }

		/// <summary>
		/// zero based channel index
		/// </summary>
		protected short _index = -1;

		/// <summary>
		/// Annotation channel connector type
		/// </summary>
        public enum ChanConnectorType : int
		{
			/// <summary>
			/// DATA_IO_BNC
			/// </summary>
			Unbal = 0, 
			/// <summary>
			/// DATA_IO_DIFF
			/// </summary>
			Bal = 1
		}

		/// <summary>
		/// Annotation channel coupling type
		/// </summary>
        public enum CouplingType : int
        {
            /// <summary>
            /// CT_AC
            /// </summary>
			AC = 0, 
            /// <summary>
            /// CT_DC
            /// </summary>
			DC = 1
		}

		/// <summary>
		/// internal constructor
		/// </summary>
		internal InpChannel() : base()
		{
		}

		/// <summary>
		/// The index is narrowed to short, so values above 32767 wrap. The parameterless
		/// constructor leaves it at -1.
		/// </summary>
		/// <param name="oApp">Owning application.</param>
		/// <param name="index">Zero based channel index.</param>
		internal InpChannel(Application oApp, int index) : base(oApp)
		{
			_index = (short)index;
		}

		/// <summary>
		/// Gets the connector type for the specified channel
		/// </summary>
		virtual public ChanConnectorType Connector
		{
			get
			{
				throw new System.NotImplementedException();
			}
		}

		/// <summary>
		/// Gets/sets the channel coupling as either AC or DC
		/// </summary>
		virtual public CouplingType Couple
		{
			get
			{
				throw new System.NotImplementedException();
			}
			set
			{
				throw new System.NotImplementedException();
			}
		}
        
		/// <summary>
		/// Gets access to DAQ digital channel collection of digital data from which to configure I/O lines
		/// </summary>
		virtual public InpDigChannel Digital
		{
			get
			{
				throw new System.NotImplementedException();
			}
		}

		/// <summary>
		/// Gets the channel impedance in ohms as either 50 ohms (unbalanced) or 100 ohms (balanced).
		/// </summary>
		virtual public double Impedance
		{
			get
			{
				throw new System.NotImplementedException();
			}
		}

		/// <summary>
		/// Returns the max possible value for mixer input level parameter, used for reference level when Correction type = NONE and mixer input level is unknown. 
		/// </summary>
		virtual public double MixerLevel
		{
			get
            {
				throw new System.NotImplementedException();
			}
		}

		/// <summary>
		/// Gets/sets the range, which is the full-scale peak value on the channel.
		/// For best accuracy, instrument continuously adjusts internal attenuation and gain to provide 
		/// maximum sensitivity within the range.  Given a range value, driver selects nearest available range.
		/// </summary>
		virtual public double Range
		{
			get
            {
				throw new System.NotImplementedException();
			}
			set
            {
				throw new System.NotImplementedException();
			}
		}

		/// <summary>
		/// Gets/sets the range, which is the full-scale peak value on the channel as a dBm.  Dependent on the impedance.
		/// For best accuracy, instrument continuously adjusts internal attenuation and gain to provide 
		/// maximum sensitivity within the range.  Given a range value, driver selects nearest available range.
		/// </summary>
		virtual public double RangeInDbm
        {
			// Derived from Range and Impedance. It reads Range once, converts it, and keeps no
			// state of its own.
			get
            {
				return VpkToDbm(Range);
			}
			set
            {
				// The dBm value goes through Range's setter, so the driver's nearest-range
				// rounding applies. Reading the property back may give a different value.
				Range = DbmToVpk(value);
			}
		}

		/// <summary>
		/// Gets the array of possible ranges.
		/// </summary>
		virtual public double[] Ranges
		{
			get
            {
				throw new System.NotImplementedException();
			}
		}

		/// <summary>
		/// Gets/sets the reference impedance in ohms to be used when measurements are displayed in volts.
		/// Default is 50 Ohm.
		/// </summary>
		virtual public double RefImpedance
        {
			get
            {
				throw new System.NotImplementedException();
			}
			set
            {
				throw new System.NotImplementedException();
			}
		}

		/// <summary>
		/// Gets/sets flag setting reference impedance determination to either 50 ohms (False) or channel impedance (True).
		/// Has no effect if reference impedance set explicitly using RefImpedance property.
		/// Defaults to channel impedance.
		/// </summary>
		virtual public bool RefImpedanceIsConnector
        {
			get
            {
				throw new System.NotImplementedException();
			}
			set
            {
				throw new System.NotImplementedException();
			}
		}

		/// <summary>
		/// Returns the range value that most closely corresponds to the range requested.
		/// </summary>
		/// <param name="range">A range value.</param>
		/// <returns>The switching point value.</returns>
		virtual public double RangeNearest(double range)
		{
			throw new System.NotImplementedException();
		}

		/// <summary>
		/// Sets the channel connector to balanced or unbalanced and sets channel impedance in ohms.
		/// In general should be either Auto-Detect, unbalanced with 50 ohm impedance, or balanced with 100 ohm.
		/// Always read impedance after executing.
		/// </summary>
		/// <param name="conn">Type of connector of interest</param>
		/// <param name="imp">Impedance value of that connector</param>
		virtual public void SetConnectorImpedance(ChanConnectorType conn, double imp)
		{
			throw new System.NotImplementedException();
		}

        /// <summary>
		/// SampleRate.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        virtual public double SampleRate
        {
            get
            {
                throw new System.NotImplementedException();
            }
        }

    }
}
