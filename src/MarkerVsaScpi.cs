/*
 * Carries out each marker operation as SCPI commands sent through ApplicationVsaScpi, with each
 * marker index owning a pair of instrument markers: a main marker and an offset marker. Band power
 * is built from the offset marker's band function; Ratio and Norm calcs also turn the main marker
 * into a delta marker referenced to the offset. The band-power on flag, calc and left/right limits
 * are kept in fields, because the instrument exposes only center and span, and GetBandPower
 * reconciles them with the instrument before they are reported. ACP list settings are read and
 * written as whole arrays, and trace format decides which SCPI axis the X and Y properties
 * address.
 */
using System;

using Agilent.Vsa.AgtVsaVector;

namespace Agilent.Vsa.Instrument
{
    #region MarkerVsaScpi

    internal class MarkerVsaScpi : Marker
    {
        private enum MkrMode  { Off, Normal, Delta, Fixed }

        /// <summary>
        /// Indexed by MkrMode ordinal on read and write, so the order must match the enum: OFF,
        /// POS, DELT, FIX for Off, Normal, Delta, Fixed.
        /// </summary>
        private string[] MkrModeEnums = { "OFF", "POS", "DELT", "FIX" };

 
        private enum MkrFunc { Off, BandPower, BandDensity }

        /// <summary>
        /// Ordered to match MkrFunc; MkrFuncEnums[(int)value] is the text sent to the instrument.
        /// </summary>
        private string[] MkrFuncEnums = { "OFF", "BPOW", "BDEN" };
 
 
        private enum MkrBandCalc { Mean, RMS }

        private string[] MkrBandCalcEnums = { "MEAN", "RMS" };
 

        /// <summary>
        /// MoveTo indexes this array by MoveToType ordinal, so its order has to follow that enum;
        /// an ordinal past the last entry throws IndexOutOfRangeException.
        /// </summary>
        private string[] MoveToEnums = { "MAX", "MIN",
            "MAX:PREV", "MAX:NEXT", "MAX:LEFT", "MAX:RIGH"
        };
 
        /// <summary>
        /// Indexed by PolarType ordinal in PolarFormat, for both the main marker and the offset
        /// marker.
        /// </summary>
        private string[] PolarEnums = { "POL", "RECT" };
 

        /// <summary>
        /// Kept locally because the instrument has no single band-power switch; GetBandPower checks
        /// it against the offset marker before it is returned.
        /// </summary>
        private bool _bandPowerOn = false;
        private BandPowerCalcType _bandPowerCalc = BandPowerCalcType.Norm;
        /// <summary>
        /// NaN means no user-set limit; a number overrides the instrument's left/right reading
        /// until band power is next switched from off to on.
        /// </summary>
        private double _bandPowerLeft = double.NaN;
        private double _bandPowerRight = double.NaN;

        private ApplicationVsaScpi app
            { get { return (ApplicationVsaScpi)_oApp; } }

        internal MarkerVsaScpi(Application oApp, int index) : base(oApp, index)
            {}

        #region Private Properties

        /// <summary>
        /// Per-trace prefix for the ACP and OBW commands; index 2 gives the CALC prefix followed by
        /// TRAC2:.
        /// </summary>
        private string TRACE
            { get { return app.CALC + "TRAC" + _index.ToString() + ":"; } }

        /// <summary>
        /// The main marker sits at 2*index-1 and its offset at the next number, so index 1 uses
        /// markers 1 and 2, and index 3 uses 5 and 6.
        /// </summary>
        private int MarkerInx
            { get { return (1 + 2 * (_index - 1)); } }

        private int OffsetInx
            { get { return (MarkerInx + 1); } }

        private string MARKER
            { get { return app.CALC + "MARK" + MarkerInx.ToString() + ":"; } }

        /// <summary>
        /// Unnumbered prefix, for commands such as coupling that apply to all markers at once.
        /// </summary>
        private string MARKER_ALL
            { get { return app.CALC + "MARK:"; } }

        private string OFFSET
            { get { return app.CALC + "MARK" + OffsetInx.ToString() + ":"; } }

        #endregion Private Properties

        #region Adjacent Channel Power

        /// <summary>
        /// Reads the whole alpha list and returns entry index-1; returns NaN for a null list or an
        /// index outside 1..length.
        /// </summary>
        public override double AcpAdjChanAlpha(int index)
        {
            // ALPHA is an array in SCPI
            double[] alphas = app.ReadDoubleArray(
                TRACE + "ACP:OFFS:LIST:FILT:RRC:ALPH", false);
            if (alphas == null || index < 1 || index > alphas.Length)
                return Double.NaN;

            return alphas[index - 1];
        }

        /// <summary>
        /// Read-modify-write of the full list: only entry index-1 changes and the whole array is
        /// written back. A null read or an out-of-range index leaves the instrument untouched.
        /// </summary>
        public override void AcpAdjChanAlpha(int index, double newval)
        {
            // ALPHA is an array in SCPI
            double[] alphas = app.ReadDoubleArray(
                TRACE + "ACP:OFFS:LIST:FILT:RRC:ALPH", false);
            if (alphas == null || index < 1 || index > alphas.Length)
                return;

            alphas[index - 1] = newval;
            app.Write(TRACE + "ACP:OFFS:LIST:FILT:RRC:ALPH", alphas, false);
        }

        public override double AcpAdjChanBW(int index)
        {
            // BW is an array in SCPI
            double[] bandWidths = app.ReadDoubleArray(
                TRACE + "ACP:OFFS:LIST:BAND:INT", false);
            if (bandWidths == null || index < 1 ||
                index > bandWidths.Length)
                return Double.NaN;

            return bandWidths[index - 1];
        }

        public override void AcpAdjChanBW(int index, double newval)
        {
            // BW is an array in SCPI
            double[] bandWidths = app.ReadDoubleArray(
                TRACE + "ACP:OFFS:LIST:BAND:INT", false);
            if (bandWidths == null || index < 1 ||
                index > bandWidths.Length)
                return;

            bandWidths[index - 1] = newval;
            app.Write(TRACE + "ACP:OFFS:LIST:BAND:INT", bandWidths, false);
        }

        /// <summary>
        /// Fixed at five. The per-index accessors check against the length of the list actually
        /// read, not against this count.
        /// </summary>
        public override int AcpAdjChanCount
            { get { return 5; } }

        /// <summary>
        /// Returns false rather than failing for a null list or an index outside 1..length.
        /// </summary>
        public override bool AcpAdjChanEnable(int index)
        {
            // STAT is an array in SCPI
            bool[] stats = app.ReadBoolArray(
                TRACE + "ACP:OFFS:LIST:STAT", false);
            if (stats == null || index < 1 || index > stats.Length)
                return false;

            return stats[index - 1];
        }

        public override void AcpAdjChanEnable(int index, bool newval)
        {
            // STAT is an array in SCPI
            bool[] stats = app.ReadBoolArray(
                TRACE + "ACP:OFFS:LIST:STAT", false);
            if (stats == null || index < 1 || index > stats.Length)
                return;

            stats[index - 1] = newval;
            app.Write(TRACE + "ACP:OFFS:LIST:STAT", stats, false);
        }

        public override double AcpAdjChanOffset(int index)
        {
            // FREQ is an array in SCPI
            double[] offsets = app.ReadDoubleArray(
                TRACE + "ACP:OFFS:LIST:FREQ", false);
            if (offsets == null || index < 1 ||
                index > offsets.Length)
                return Double.NaN;

            return offsets[index - 1];
        }

        public override void AcpAdjChanOffset(int index, double newval)
        {
            // FREQ is an array in SCPI
            double[] offsets = app.ReadDoubleArray(
                TRACE + "ACP:OFFS:LIST:FREQ", false);
            if (offsets == null || index < 1 ||
                index > offsets.Length)
                return;

            offsets[index - 1] = newval;
            app.Write(TRACE + "ACP:OFFS:LIST:FREQ", offsets, false);
        }

        /// <summary>
        /// Switch for the adjacent-channel RRC filter, separate from the carrier switch in
        /// AcpRrcShape.
        /// </summary>
        public override bool AcpAdjChanRrcShape
        {
            get { return app.ReadBool(TRACE + "ACP:OFFS:FILT:RRC:STAT"); }
            set { app.Write(TRACE + "ACP:OFFS:FILT:RRC:STAT", value); }
        }

        public override double AcpReferenceAlpha
        {
            get { return app.ReadDouble(TRACE + "ACP:CARR:FILT:RRC:ALPH"); }
            set { app.Write(TRACE + "ACP:CARR:FILT:RRC:ALPH", value); }
        }

        public override double AcpReferenceBW
        {
            get { return app.ReadDouble(TRACE + "ACP:CARR:BAND:INT"); }
            set { app.Write(TRACE + "ACP:CARR:BAND:INT", value); }
        }

        public override double AcpReferenceOffsetFreq
        {
            get { return app.ReadDouble(TRACE + "ACP:CARR:FREQ"); }
            set { app.Write(TRACE + "ACP:CARR:FREQ", value); }
        }

        public override bool AcpRrcShape
        {
            get { return app.ReadBool(TRACE + "ACP:CARR:FILT:RRC:STAT"); }
            set { app.Write(TRACE + "ACP:CARR:FILT:RRC:STAT", value); }
        }

        public override bool AcpVisible
        {
            get { return app.ReadBool(TRACE + "ACP:STAT"); }
            set { app.Write(TRACE + "ACP:STAT", value); }
        }

        #endregion Adjacent Channel Power

        #region BandPower

        /// <summary>
        /// Main-marker function: Ratio band power sets it to BandPower, switching band power off
        /// sets it to Off, and the Y getter clears and restores it temporarily.
        /// </summary>
        private MkrFunc MarkerFunction
        {
            get { return (MkrFunc)app.ReadEnum(
                MARKER + "FUNC", MkrFuncEnums); }

            set { app.Write(MARKER + "FUNC", (int)value, MkrFuncEnums); }
        }

        private MkrFunc OffsetFunction
        {
            get { return (MkrFunc)app.ReadEnum(
                OFFSET + "FUNC", MkrFuncEnums); }

            set { app.Write(OFFSET + "FUNC", (int)value, MkrFuncEnums); }
        }

        private MkrBandCalc MarkerBandPowerCalc
        {
            get { return (MkrBandCalc)app.ReadEnum(
                MARKER + "FUNC:BPOW:CTYP", MkrBandCalcEnums); }

            set { app.Write(MARKER + "FUNC:BPOW:CTYP",
                    (int)value, MkrBandCalcEnums); }
        }

        private MkrBandCalc OffsetBandPowerCalc
        {
            get { return (MkrBandCalc)app.ReadEnum(
                OFFSET + "FUNC:BPOW:CTYP", MkrBandCalcEnums); }

            set { app.Write(OFFSET + "FUNC:BPOW:CTYP",
                    (int)value, MkrBandCalcEnums); }
        }

        private MkrBandCalc MarkerBandDensityCalc
        {
            get { return (MkrBandCalc)app.ReadEnum(
                MARKER + "FUNC:BDEN:CTYP", MkrBandCalcEnums); }

            set { app.Write(MARKER + "FUNC:BDEN:CTYP",
                    (int)value, MkrBandCalcEnums); }
        }

        private MkrBandCalc OffsetBandDensityCalc
        {
            get { return (MkrBandCalc)app.ReadEnum(
                OFFSET + "FUNC:BDEN:CTYP", MkrBandCalcEnums); }

            set { app.Write(OFFSET + "FUNC:BDEN:CTYP",
                    (int)value, MkrBandCalcEnums); }
        }

        /// <summary>
        /// Runs before every band-power read. It can clear _bandPowerOn but never sets it, so band
        /// power only turns on through SetBandPower.
        /// </summary>
        private void GetBandPower()
        {
            // if the offset marker is off, band power is off
            if (OffsetMode == MkrMode.Off)
                _bandPowerOn = false;

            // while band power is off the offset function is off too, so
            // the calc chosen meanwhile is kept
            if (_bandPowerOn && OffsetFunction == MkrFunc.Off)
                    _bandPowerCalc = BandPowerCalcType.Power; 
        }

        /// <summary>
        /// currentOn and currentCalc keep the previous cached state, so transitions (off to on,
        /// away from Norm) can still be detected after the fields are overwritten.
        /// </summary>
        private void SetBandPower(bool newOn, BandPowerCalcType newCalc)
        {
            bool currentOn = _bandPowerOn;
            BandPowerCalcType currentCalc = _bandPowerCalc;

            // when band power is switched on, forget any stored
            // left/right limits
            if (!currentOn && newOn)
                {
                _bandPowerLeft = double.NaN;
                _bandPowerRight = double.NaN;
                }

            _bandPowerOn = newOn;
            _bandPowerCalc = newCalc;

            if (_bandPowerOn)
            {
                // The offset marker carries the band function for every calc, so it goes to Normal
                // mode first; its setter also binds it to this trace.
                OffsetMode = MkrMode.Normal;
                switch (_bandPowerCalc)
                {
                    case BandPowerCalcType.Power:
                        OffsetFunction = MkrFunc.BandPower;
                        OffsetBandPowerCalc = MkrBandCalc.Mean;
                        break;

                    case BandPowerCalcType.Rms:
                        OffsetFunction = MkrFunc.BandPower;
                        OffsetBandPowerCalc = MkrBandCalc.RMS;
                        break;

                    case BandPowerCalcType.Ratio:
                        // Ratio and Norm make the main marker a delta marker referenced to this
                        // marker's own offset, so its readout is relative to the offset band.
                        MarkerReference = OffsetInx;
                        if (MarkerMode != MkrMode.Delta)
                            MarkerMode = MkrMode.Delta;
                        OffsetFunction = MkrFunc.BandPower;
                        OffsetBandPowerCalc = MkrBandCalc.Mean;
                        MarkerFunction = MkrFunc.BandPower;
                        MarkerBandPowerCalc = MkrBandCalc.Mean;
                        break;

                    case BandPowerCalcType.Norm:
                        MarkerReference = OffsetInx;
                        // Normal BandPower requires a DELTA marker: if we don't
                        // have one, make a new one
                        if (MarkerMode != MkrMode.Delta)
                            MarkerMode = MkrMode.Delta;
                        OffsetFunction = MkrFunc.BandPower;
                        OffsetBandPowerCalc = MkrBandCalc.Mean;
                        // The function is written twice; the later band-density write is what
                        // stays on the offset marker, with both the power and the density calc at
                        // Mean.
                        OffsetFunction = MkrFunc.BandDensity;
                        OffsetBandDensityCalc = MkrBandCalc.Mean;
                        break;
                }

                // Normal BandPower requires a DELTA marker: if we switched
                // away from it to Power or Rms, which need none, remove the delta marker
                if ((currentCalc == BandPowerCalcType.Norm) &&
                    (_bandPowerCalc != BandPowerCalcType.Norm) &&
                    (_bandPowerCalc != BandPowerCalcType.Ratio))
                        MarkerMode = MkrMode.Off;
            }
            else
            {
                // Switching off clears both marker functions and turns the offset marker off.
                MarkerFunction = MkrFunc.Off;
                OffsetFunction = MkrFunc.Off;
                OffsetMode = MkrMode.Off;
            
                // Normal BandPower requires a DELTA marker: if we removed it
                // (in a copy), remove it on the analyzer
                if (currentCalc == BandPowerCalcType.Norm)
                    MarkerMode = MkrMode.Off;
            }
        }

        /// <summary>
        /// The setter keeps the cached calc; the getter first lets GetBandPower clear the flag if
        /// the offset marker was switched off on the instrument.
        /// </summary>
        public override bool BandPower
        {
            get { GetBandPower(); return _bandPowerOn; }
            set { SetBandPower(value, _bandPowerCalc); }
        }

        public override BandPowerCalcType BandPowerCalc
        {
            get { GetBandPower(); return _bandPowerCalc; }
            // while band power is off the calc is only kept for when it goes on
            set { if (_bandPowerOn) SetBandPower(true, value); else _bandPowerCalc = value; }
        }

        private double BandPowerCenter
        {
            get { return app.ReadDouble(OFFSET + "FUNC:BAND:CENT"); }
            set { app.Write(OFFSET + "FUNC:BAND:CENT", value); }
        }

        private double BandPowerSpan
        {
            get { return app.ReadDouble(OFFSET + "FUNC:BAND:SPAN"); }
            set { app.Write(OFFSET + "FUNC:BAND:SPAN", value); }
        }

        /// <summary>
        /// Reads both edges from the instrument, then replaces each with its cached value if one is
        /// stored; a stored left of 10 MHz wins over whatever LEFT reports.
        /// </summary>
        private void GetBandPowerLeftRight(out double leftValue, out double rightValue)
        {
            // SCPI doesn't have support for specifiying left/right 
            // bandpower limits - it only has center frequency and
            // span frequency. But sometimes the user wants to set the
            // limit on the left or right side of the band power. To
            // support this the parent class stores left value, right
            // value, or both, directly

            leftValue = app.ReadDouble(OFFSET + "FUNC:BAND:LEFT");
            rightValue = app.ReadDouble(OFFSET + "FUNC:BAND:RIGH");
            
            // override with stored values if set
            if (!double.IsNaN(_bandPowerLeft))
                leftValue = _bandPowerLeft;

            if (!double.IsNaN(_bandPowerRight))
                rightValue = _bandPowerRight;
        }

        /// <summary>
        /// Fills the missing edge from the instrument, puts the pair in order, then writes it as
        /// center and span. With left set to 10 MHz and the instrument right at 12 MHz: center 11,
        /// span 2 MHz. Setting left to 15 MHz instead moves right to 15 as well: center 15, span 0.
        /// </summary>
        private void SetBandPowerLeftRight(bool isSetLeft)
        {
            // get values we need for defaults
            double currentLeft, currentRight;
            GetBandPowerLeftRight(out currentLeft, out currentRight);

            // if either left or right are defined at this point, default
            // the other to the current analyzer value
            if (double.IsNaN(_bandPowerLeft)) _bandPowerLeft = currentLeft;
            if (double.IsNaN(_bandPowerRight)) _bandPowerRight = currentRight;

            // if the order has been changed (left limit greater than
            // right limit), set them equal and identify what's been
            // changed for the user layer next time around
            if (_bandPowerLeft > _bandPowerRight)
            {
                // The edge just written wins: setting left drags right up to it, and setting right
                // drags left down.
                if (isSetLeft)
                    _bandPowerRight = _bandPowerLeft;
                else
                    _bandPowerLeft = _bandPowerRight;
            }

            // Both cached edges are now numbers and stay cached, so later reads return them
            // instead of the instrument's LEFT/RIGH values.
            app.Write(OFFSET + "FUNC:BAND:CENT", ((_bandPowerLeft  +
                          _bandPowerRight) / 2));
            app.Write(OFFSET + "FUNC:BAND:SPAN", _bandPowerRight - _bandPowerLeft);
        }

        public override double BandPowerLeft
        {
            get {
                double left, right;
                GetBandPowerLeftRight(out left, out right);
                return left;
            }
            set
            {
                _bandPowerLeft = value;
                SetBandPowerLeftRight(true);
            }
        }

        public override double BandPowerRight
        {
            get {
                double left, right;
                GetBandPowerLeftRight(out left, out right);
                return right;
            }
            set
            {
                _bandPowerRight = value;
                SetBandPowerLeftRight(false);
            }
        }

        /// <summary>
        /// Ratio and Norm results come from the main delta marker while it is on; otherwise, and
        /// for Power and Rms, they come from the offset marker. Uses the cached calc and does not
        /// call GetBandPower itself.
        /// </summary>
        private string BandPowerResultMarker
        {
            get 
            {
                // if the calc is Ratio or Normalized, get the delta marker value
                if (_bandPowerCalc == BandPowerCalcType.Ratio ||
                    _bandPowerCalc == BandPowerCalcType.Norm)
                    {
                    // if there's no delta marker, we can't return any results
                    if (MarkerMode == MkrMode.Off)
                        return OFFSET;

                    // otherwise return the delta marker (assume offset 
                    // is always in DELTA mode for band power)
                    return MARKER;
                    }
                else
                    // not a ratio or normalized calc: return the offset marker
                    return OFFSET;
            }
        }

        /// <summary>
        /// NaN when band power is off after reconciliation; otherwise the Y reading of the marker
        /// chosen by BandPowerResultMarker.
        /// </summary>
        public override double BandPowerResult
        {
            get 
            {
                GetBandPower();
                if (!_bandPowerOn)
                    return double.NaN;

                return app.ReadDouble(BandPowerResultMarker + "Y"); 
            }
        }

        /// <summary>
        /// Constant zero, with no instrument query.
        /// </summary>
        public override double BandPowerResultQ
            { get { return 0.0; } }

        public override string BandPowerResultUnit
        {
            get
            {
                GetBandPower();
                // Empty string while off, matching the NaN from BandPowerResult.
                if (!_bandPowerOn)
                    return "";

                return app.ReadString(BandPowerResultMarker + "Y:UNIT");
            }
        }

        #endregion BandPower

        #region Carrier

        public override bool Carrier
        {
            // True only under analog demodulation when AM(1) is false; the setter discards writes.
            get
            {
                // carrier marker is undefined outside analog demodulation
                // and for AM measurements
                if (app.Measurement.DemodConfig != Measurement.DemodConfigType.Analog ||
                    app.Measurement.AnalogDemod.AM(1))
                    return false;

                // and it's true for normal analog FM measurements
                return true;
            }
            set {;}
        }

        /// <summary>
        /// NaN outside analog demodulation. Otherwise _index is used as the display trace number
        /// under the DISP prefix, not as an instrument marker number.
        /// </summary>
        public override double CarrierResult
        {
            get {
                // undefined for other measurement modes
                if (app.Measurement.DemodConfig != Measurement.DemodConfigType.Analog)
                    return double.NaN;

                // since I can't read the carrier frequency result
                // directly, read it from this marker's trace, under DISP
                string cmd = app.DISP + "TRAC" + _index.ToString() + ":";
                return app.ReadDouble(cmd + "CARR:FREQ"); 
            }
        }

        #endregion Carrier

        #region Marker

        public override bool Couple
        {
            get { return app.ReadBool(MARKER_ALL + "COUP"); }
            set { app.Write(MARKER_ALL + "COUP", value); }
        }

        public override bool FreqCount
        {
            get { return app.ReadBool(MARKER + "FCO"); }
            set { app.Write(MARKER + "FCO", value); }
        }

        public override double FreqCountResult
            { get { return app.ReadDouble(MARKER + "FCO:X"); } }

        /// <summary>
        /// Sends the chosen move command with no argument; ordinal 0 appends MAX to this marker's
        /// prefix.
        /// </summary>
        public override void MoveTo(MoveToType where)
            { app.Write(MARKER + MoveToEnums[(int)where]); }
 
        #endregion Marker

        #region Occupied BandWidth

        public override double ObwCentroid
            { get { return app.ReadDouble(TRACE + "OBW:CENT"); } }

        /// <summary>
        /// Converts between a fraction and the instrument's percent: writing 0.99 sends 99, and
        /// reading 99 returns 0.99.
        /// </summary>
        public override double ObwPower
        {
            get { return app.ReadDouble(TRACE + "OBW:PERC") / 100.0; }
            set { app.Write(TRACE + "OBW:PERC", value * 100.0); }
        }

        public override bool ObwVisible
        {
            get { return app.ReadBool(TRACE + "OBW:STAT"); }
            set { app.Write(TRACE + "OBW:STAT", value); }
        }

       #endregion Occupied BandWidth

        #region Offset Marker

        /// <summary>
        /// Number of the instrument marker this main marker is measured against; band power and
        /// fixed-offset mode set it to OffsetInx.
        /// </summary>
        private int MarkerReference
        {
            get { return app.ReadInt(MARKER + "REF"); }
            set { app.Write(MARKER + "REF", value); }
        }

        private MkrMode OffsetMode
        {
            get { return (MkrMode)app.ReadEnum(
                OFFSET + "MODE", MkrModeEnums); }

            // Every mode write also sends _index as the offset marker's trace, so each mode change
            // rebinds it to the same trace as the main marker.
            set {
                app.Write(OFFSET + "MODE", (int)value, MkrModeEnums); 
                app.Write(OFFSET + "TRAC", _index);
            }
        }

        /// <summary>
        /// Hidden gives Off; visible with a Fixed offset gives Delta referenced to the offset
        /// marker; visible otherwise gives Normal.
        /// </summary>
        private void SetMarkerMode(bool isVisible, MkrMode offsetMode)
        {
            MkrMode m = (isVisible) ?
                (offsetMode == MkrMode.Fixed) ? MkrMode.Delta : MkrMode.Normal :
                MkrMode.Off;

            MarkerMode = m;

            // make it a delta marker if fixed offset
            if (m == MkrMode.Delta)
                MarkerReference = OffsetInx;
        }

        /// <summary>
        /// True only for Fixed mode, so the Normal offset that band power uses reads false. Setting
        /// re-applies the main marker mode, so the main marker follows between Delta and Normal.
        /// </summary>
        public override bool OffsetVisible
        {
            get { return (OffsetMode == MkrMode.Fixed); }
            set { 
                MkrMode m = (value ? MkrMode.Fixed : MkrMode.Off);
                OffsetMode = m;
                SetMarkerMode(this.Visible, m); }
        }

        /// <summary>
        /// True for vector IQ and constellation trace formats, and queried from the trace format on
        /// each use.
        /// </summary>
        private bool isIQ
        {
            get {
                Trace.FormatType format = app.Display.Traces[_index].Format;
                return format == Trace.FormatType.VectorIQ ||
                    format == Trace.FormatType.VectorConst;
                }
        }

        /// <summary>
        /// For those formats OffsetX reads Y (the real part) and OffsetY reads Y:IMAG; otherwise
        /// they read X and Y.
        /// </summary>
        private string OFFSET_X
        { get { return OFFSET + (isIQ ? "Y" : "X"); } }

        public override double OffsetX
        {
            get { return app.ReadDouble(OFFSET_X); }
            set { app.Write(OFFSET_X, value); }
        }
        
        private string OFFSET_Y
            { get { return OFFSET + (isIQ ? "Y:IMAG" : "Y"); } }

        public override double OffsetY
        {
            get { return app.ReadDouble(OFFSET_Y); } 
            set { app.Write(OFFSET_Y, value); }
        }

        public override double OffsetZ
        {
            get { return app.ReadDouble(OFFSET + "Z"); }
            set { app.Write(OFFSET + "Z", value); }
        }

        #endregion Offset Marker

        #region Standard Marker

        public override bool PeakTrack
        {
            get { return app.ReadBool(MARKER + "CPS"); }
            set { app.Write(MARKER + "CPS", value); }
        }

        public override int Point
        {
            get { return app.ReadInt(MARKER + "POS"); }
            set { app.Write(MARKER + "POS", value); }
        }

        /// <summary>
        /// Written to both the main and the offset marker so their complex formats stay alike, but
        /// read from the main marker only.
        /// </summary>
        public override PolarType PolarFormat
        {
            get { return (PolarType)app.ReadEnum(
                MARKER + "CFOR", PolarEnums); }

            set {
                app.Write(MARKER + "CFOR", (int)value, PolarEnums);
                app.Write(OFFSET + "CFOR", (int)value, PolarEnums);
            }
        }

        public override double Value
        {
            get { return app.ReadDouble(MARKER + "X"); }
            set { app.Write(MARKER + "X", value); }
        }

        public override string ValueUnit
            { get { return app.ReadString(MARKER + "X:UNIT"); } }

        private MkrMode MarkerMode
        {
            get { return (MkrMode)app.ReadEnum(MARKER + "MODE", MkrModeEnums); }

            // Like OffsetMode, each mode write also binds the marker to trace _index.
            set
            {
                app.Write(MARKER + "MODE", (int)value, MkrModeEnums);
                app.Write(MARKER + "TRAC", _index);
            }
        }

        /// <summary>
        /// Normal and Delta count as visible, Fixed and Off do not. Setting keeps the current
        /// offset mode in force through SetMarkerMode.
        /// </summary>
        public override bool Visible
        {
            get {
                MkrMode m = MarkerMode;
                return (m == MkrMode.Normal || m == MkrMode.Delta);
            }
            set { SetMarkerMode(value, this.OffsetMode); }
        }

        private string MARKER_X
            { get { return MARKER + (isIQ ? "Y" : "X"); } }

        public override double X
            { get { return app.ReadDouble(MARKER_X); } }

        private string MARKER_Y
            { get { return MARKER + (isIQ ? "Y:IMAG" : "Y"); } }

        // HACKHACK - Can't put Y back to MARKER while a function is active, 
        // for Errvec/Err analysis, we have many lines with an active function
        // this hack turns of any defined marker function.

        public override double Y
        {
            // With no active function one read is enough. Otherwise the function is cleared and a
            // delta marker is made Normal so the read returns the absolute value, then mode and
            // function are restored in reverse order.
            get {
                MkrFunc mf = MarkerFunction;
                if (mf == MkrFunc.Off)
                    return app.ReadDouble(MARKER_Y); 

                MarkerFunction = MkrFunc.Off;
                MkrMode m = MarkerMode;
                if (m == MkrMode.Delta) MarkerMode = MkrMode.Normal;
                double y = app.ReadDouble(MARKER_Y);
                MarkerMode = m;
                MarkerFunction = mf;

                return y; 
            }
        }

        public override double Z
        {
            get { return app.ReadDouble(MARKER + "Z"); }
            set { app.Write(MARKER + "Z", value); }
        }

        public override string ZUnit
            { get { return app.ReadString(MARKER + "Z:UNIT"); } }

        #endregion Standard Marker
    }

    #endregion MarkerVsaScpi
}
