using Ivi.Visa.Interop;

namespace Agilent.Vsa.Instrument
{
    /// <summary>
    /// Status for the SCPI-driven analyzer, built from the operation and questionable-calibration
    /// condition registers.
    /// </summary>
    class StatusVsaScpi : Status
    {
        private ApplicationVsaScpi app { get { return (ApplicationVsaScpi)_oApp; } }
        internal StatusVsaScpi(Application oApp, AnalyzerBase origin) : base(oApp, origin) { }

#region Overrides

        /// <summary>
        /// Event name, error text and the negative event sum and mask are not mapped to this
        /// interface, so they read as empty or Clear and writes are dropped. The positive event sum
        /// is the status Value under the positive mask kept here.
        /// </summary>
        public override string EventName
        {
            get { return ""; }
            set { }
        }

        public override string MeasError
        {
            get
            { 
                return "";
            }
        }

        public override StatusBitsType NegativeEventSum
        {
            get { return Status.StatusBitsType.Clear; }
        }

        public override StatusBitsType NegativeMask
        {
            get { return Status.StatusBitsType.Clear; }
            set {}
        }

        public override StatusBitsType PositiveEventSum
        {
            get { return Value & _positiveMask; }
        }

        private StatusBitsType _positiveMask = Status.StatusBitsType.Clear;
        public override StatusBitsType PositiveMask
        {
            get { return _positiveMask; }
            set { _positiveMask = value; }
        }

        /// <summary>
        /// Entry n maps register bit n (value 1 &lt;&lt; n); Clear entries are bits with no mapped
        /// status.
        /// </summary>
        private StatusBitsType[] StatusOperBitMap = {   StatusBitsType.Calibrating,
                                                        StatusBitsType.Settling,
                                                        StatusBitsType.Clear,
                                                        StatusBitsType.Clear,
                                                        StatusBitsType.Measuring,
                                                        StatusBitsType.WaitTrig,
                                                        StatusBitsType.Clear,
                                                        StatusBitsType.Clear,
                                                        StatusBitsType.Clear,
                                                        StatusBitsType.Clear,
                                                        StatusBitsType.Clear,
                                                        StatusBitsType.Clear,
                                                        StatusBitsType.Clear,
                                                        StatusBitsType.Clear,
                                                        StatusBitsType.Clear };

        /// <summary>
        /// For example, a value of 33 (bits 0 and 5) gives Calibrating | WaitTrig, plus MeasDone
        /// because Measuring (bit 4, 16) is absent.
        /// </summary>
        private StatusBitsType StatusOperBits(int value) 
        {
            StatusBitsType results = StatusBitsType.Clear;

            for (int bit = 0; bit < StatusOperBitMap.Length; bit++) 
            {
                if ((value & (1 << bit)) != 0) 
                {
                    results |= StatusOperBitMap[bit];
                }
            }

            // MeasDone is inferred as "not measuring", so an idle value of 0 still reports
            // MeasDone.
            if ((results & StatusBitsType.Measuring) == 0) 
            {
                results |= StatusBitsType.MeasDone;
            }
            return results;
        }

        /// <summary>
        /// Any of register bits 1 to 3 (mask 14 = 2 + 4 + 8) reports CalNeeded; bit 0 and bits
        /// above 3 are ignored.
        /// </summary>
        private StatusBitsType StatusCalBits(int value) 
        {
            StatusBitsType results = StatusBitsType.Clear;
            int mask = 14;
            if ((value & mask) != 0) 
            {
                results |= StatusBitsType.CalNeeded;
            }
            return results;
        }

        /// <summary>
        /// Each read sends two register queries, so callers that poll it, such as QuickCalibrate,
        /// pay two round trips per poll.
        /// </summary>
        public override StatusBitsType Value
        {
            get 
            { 
                int operation = app.ReadInt(":STAT:OPER:COND");
                StatusBitsType res = StatusOperBits(operation);
                int calibration = app.ReadInt(":STAT:QUES:CAL:COND");
                res |= StatusCalBits(calibration);
                return res;
            }
        }

#endregion
    }
}
