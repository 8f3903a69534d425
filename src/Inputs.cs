using System.Windows.Forms;

namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// Input configuration. Several members throw NotSupportedException rather than
	/// NotImplementedException, which tells callers the feature is absent rather than not yet
	/// supplied.
	/// </summary>
	public abstract class Inputs : AnalyzerBase
	{
        /// <summary>
        /// Input Channel Configuration
        /// </summary>
        public enum ChannelConfigType : int
        {
            /// <summary>DA_ONE_CHAN</summary>
            One = 0,
            /// <summary>DA_TWO_CHAN</summary>
            Two = 1,
            /// <summary>DA_IQ</summary>
            IQ = 2
        }

        /// <summary>
        /// Measurement data source type
        /// </summary>
        public enum DataFromType : int
        {
            /// <summary>DS_FROM_HARDWARE</summary>
            Hardware = 0,
            /// <summary>DS_FROM_DISK</summary>
            Recording = 1
        }

		/// <summary>
		/// internal constructor
		/// </summary>
		internal Inputs() : base()
		{
		}
		/// <summary>
		/// Creates the inputs object for an application.
		/// </summary>
		/// <param name="oApp">Owning application.</param>
		internal Inputs(Application oApp) : base(oApp)
		{
		}

		/// <summary>
		/// Determines if inputs are used as a single channel or dual channel
		/// </summary>
		virtual public ChannelConfigType ChannelConfig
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
		/// Gets a Boolean to indicate whether or not the I and Q channels are coupled.
		/// </summary>
		virtual public bool CoupleIQChannels
		{
			get
            {
				throw new System.NotSupportedException();
			}
			set
            {
				throw new System.NotSupportedException();
			}
		}

        /// <summary>
        /// Gets or sets the type of data the analysis is coming from
        /// For Vector and Systems, this must be Hardware unless using Spectrum Analyzer input
        /// </summary>
        virtual public DataFromType DataFrom
        {
            get
                {
				throw new System.NotSupportedException();
			}
			set
                {
				throw new System.NotSupportedException();
			}
		}

		/// <summary>
		/// Sets up Input parameters based on parameters in Spectrum Analyzer application
		/// </summary>
		virtual public void FromSpecAnalyzer()
        {
			throw new System.NotSupportedException();
		}

		/// <summary>
		/// Returns a collection of the input channels on the system.
		/// </summary>
		virtual public InpChannels InpChannels
		{
			get
            {
				throw new System.NotImplementedException();
			}
		}

		/// <summary>
		/// Returns a reference to the instrument Recording.
		/// </summary>
		virtual public Recording Recording
        {
			get
            {
				throw new System.NotSupportedException();
			}
		}

		/// <summary>
		/// Returns a reference to the instrument Trigger.
		/// </summary>
		virtual public Trigger Trigger
        {
			get
            {
				throw new System.NotSupportedException();
			}
		}

		/// <summary>
		/// Returns a reference to the instrument UserInput.
		/// </summary>
		virtual public UserInput UserInput
        {
			get
            {
				throw new System.NotSupportedException();
			}
		}
	}
}
