
/*
 * SourceVsa forwards every Source member through COM to the signal source object of the analyzer's
 * current measurement. It converts only the style enum and hands ArbSources to the inherited
 * CachedObject helper.
 */
namespace Agilent.Vsa.Instrument
{
    #region class Source

    internal class SourceVsa : Source
    {
        /// <summary>
        /// Evaluated on each access, from the application object through Measurement to Source, so
        /// each member call targets the source of whatever measurement the application returns at
        /// that moment.
        /// </summary>
        private AgtVsaVector.Source obj
        {
            get
            {
                return ((AgtVsaVector._Measurement)((AgtVsaVector._Application)((ApplicationVsa)_oApp).obj).Measurement).Source;
            }
        }

        internal SourceVsa(Application oApp)
            : base(oApp)
        {
        }

        public override double Amplitude
        {
            get
            {
                return ((AgtVsaVector._Source)obj).Amplitude;
            }

            // Setters write through immediately, and no range check happens on this side.
            set
            {
                ((AgtVsaVector._Source)obj).Amplitude = value;
            }
        }

        public override ArbSources ArbSources
        {
            get
            {
                // The collection object is not taken from the COM chain; it is the ArbSourcesVsa
                // that the CachedObject helper returns for that type.
                return (ArbSourcesVsa)CachedObject(typeof(ArbSourcesVsa));
            }
        }

        public override bool Enable
        {
            get
            {
                return ((AgtVsaVector._Source)obj).Enable;
            }

            set
            {
                ((AgtVsaVector._Source)obj).Enable = value;
            }
        }

        public override double Frequency
        {
            get
            {
                return ((AgtVsaVector._Source)obj).Frequency;
            }

            // Frequency, OffsetFrequency and Step are plain doubles passed through without
            // conversion.
            set
            {
                ((AgtVsaVector._Source)obj).Frequency = value;
            }
        }

        public override double OffsetFrequency
        {
            get
            {
                return ((AgtVsaVector._Source)obj).OffsetFrequency;
            }

            set
            {
                ((AgtVsaVector._Source)obj).OffsetFrequency = value;
            }
        }

        public override double Step
        {
            get
            {
                return ((AgtVsaVector._Source)obj).Step;
            }

            set
            {
                ((AgtVsaVector._Source)obj).Step = value;
            }
        }

        public override bool StepAuto
        {
            get
            {
                return ((AgtVsaVector._Source)obj).StepAuto;
            }

            set
            {
                ((AgtVsaVector._Source)obj).StepAuto = value;
            }
        }

        public override Source.StyleType Style
        {
            get
            {
                // Both directions cast by number between StyleType and VsaSourceStyle; for
                // example, Arb (2) is sent as 2, so the two enumerations must agree value for
                // value.
                return (Source.StyleType)((AgtVsaVector._Source)obj).Style;
            }

            set
            {
                ((AgtVsaVector._Source)obj).Style = (AgtVsaVector.VsaSourceStyle)value;
            }
        }

        public override bool TrackFrequency
        {
            get
            {
                return ((AgtVsaVector._Source)obj).TrackFrequency;
            }

            set
            {
                ((AgtVsaVector._Source)obj).TrackFrequency = value;
            }
        }
    }
    #endregion
}
