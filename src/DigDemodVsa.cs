using System;


namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// COM Wrapper for the IDigDemod automation interface, which controls the digital demodulation of the VSA
	/// </summary>
	/// <seealso cref="IDigDemod"/>
	internal class DigDemodVsa : DigDemod
	{
        /// <summary>
        /// Fetched from the application on every access so calls always reach its current DigDemod
        /// object.
        /// </summary>
        private TallalorVsaVector.DigDemod obj
        {
            get { return ((ApplicationVsa)_oApp).obj.Measurement.DigDemod; }
        }

        #region Constructors

		/// <summary>
        /// Ctor that specifies the application that contains the instance node of the instrument 
		/// </summary>
		/// <param name="oApp">Specifies the parent Application instance (i.e. the top-level automation object)</param>
        internal
        DigDemodVsa(Application oApp) : base(oApp)
        {
		}

        #endregion Constructors
        #region Public Methods
        /// <summary>
        /// Forwarded without range checking.
        /// </summary>
        public override double
        ApskRing2Ratio
        {
            // returns: ring 2 ratio
            get { return obj.ApskRing2Ratio; }
            // parameter(Input): new ring 2 ratio
            set
            { 
                // n.b: no testing on whether or not this value is valid b/c we're deprecating it
                obj.ApskRing2Ratio = value; 
            }
        }

        public override double
        ApskRing3Ratio
        {
            // returns: ring 3 ratio
            get { return obj.ApskRing3Ratio; }
            // parameter(Input): new ring 3 ratio
            set
            { 
                // n.b: no testing on whether or not this value is valid b/c we're deprecating it
                obj.ApskRing3Ratio = value; 
            }
        }

        public override double
        ClockAdjust
        {
            // returns: the current clock adjust
            get { return obj.ClockAdjust; }

            // parameter(Input): the desired clock adjust
            set 
            {
                // The COM property takes a single-precision value, so the double is narrowed and
                // loses precision beyond float range and resolution.
                obj.ClockAdjust = System.Convert.ToSingle(value); 
            }
        }

		/// <summary>
        /// Whether to use adaptive filter taps in the calculation of EVM.
		/// </summary>
        public override bool
        EqAdaptive
        {
            // returns: if set, then use adaptive eq taps in calc of evm
            get { return obj.EqAdaptive; }

            // parameter(Input): if set, then use adaptive eq taps in calc of evm
            set { obj.EqAdaptive = value; }
        }

		/// <summary>
        /// The number of symbols that we allow the equalizer to result before we determine that convergence has occurred.
		/// </summary>
        public override double
        EqConvergence
        {
            // returns: number of symbols to allow observed data before determining convergence has occurred
            get { return obj.EqConvergence; }

            // parameter(Input): number of symbols to allow observed data before determining convergence
            set
            {
                obj.EqConvergence = value;
            }
        }

		/// <summary>
        /// The number of filter taps in the equalizer used when DigDemod.Format is not Rtl and DigDemod.Equalize is true
		/// </summary>
		/// <remarks>For RTL formats, use DigDemod.EqConvergence and DigDemod.EqAdaptive</remarks>
        public override int
        EqFilterLen
        {
            // returns: the number of equalizer taps to consider during measurement processing
            get { return obj.EqFilterLen; }

            // parameter(Input): the number of equalizer taps to consider during measurement processing
            set { obj.EqFilterLen = (short)value; }
        }

        /// <summary>
        /// Forwards the equalizer reset straight to the analyzer.
        /// </summary>
        public override void
        EqReset()
        {
            obj.EqReset();
        }

		/// <summary>
        /// Enable/Disable equalization during digital demodulation processing
		/// </summary>
		/// <remarks>
        /// Not applicable to RTL formats
		/// </remarks>
		/// <seealso cref="DigDemod.BurstSearch"/>
		/// <seealso cref="DigDemod.SyncSearch"/>
		/// <seealso cref="DigDemod.EqConvergence"/>
		/// <seealso cref="DigDemod.EqAdaptive"/>
		/// <seealso cref="DigDemod.EqFilterLen"/>
        public override bool
        Equalize
        {
            // returns: value indicating if we are using equalization
            get { return obj.Equalize; }
            
            // parameter(Input): specify to use equalization
            set { obj.Equalize = value; }
        }

		/// <summary>
		/// Alpha for the measurement filter, required for Root Raised Cosine filters
		/// </summary>
        public override double
        FilterAlpha
        {
            // returns: the current filter alpha
            get { return obj.FilterAlpha; }

            // parameter(Input): the desired filter alpha
            set { obj.FilterAlpha = System.Convert.ToSingle(value); }
        }

        /// <summary>
		/// Whether or not the measurement filter register at register is a valid filter
		/// </summary>
		/// <param name="register">a register number between 0 and 7 inclusive (applies to all variations of this API call, e.g. int versus double versions)</param>
		/// <remarks>The register will be valid if a filter has been saved there via SetRegisterWithFilter.</remarks>
        public override bool
        FilterRegValid(int register)
        {
			// returns: value indicating whether the measurment filter is valid
            return obj.get_FilterRegValid((short)register);
        }

        /// <summary>
        /// The enum is passed through unchanged, so its values must match the COM interface's
        /// format enumeration.
        /// </summary>
        public override DigDemod.FormatType
        Format
        {
            // returns: the format type of the analysis
            get { return obj.Format; }

            // parameter(Input): the desired format type
            set { obj.Format = value; }
        }

		/// <summary>
        /// Enable/disable coupled use of quad offset skew and GainImbalance (K2 option)
		/// </summary>
        public override bool
        GainImbQuadSkewPPSCoupled
        {
            // returns: 1 if coupled, else 0
            get { return obj.GainImbQuadSkewPPSCoupled; }
            
            // parameter(Input): set to couple them (boolean-map)
            set { obj.GainImbQuadSkewPPSCoupled = value; }
        }

		/// <summary>
        /// Not supported.  Deprecated: use DigDemod.ResultLen instead.
		/// </summary>
        public override bool
        LowSNR
        {
            // returns: the LowSNR status
            get { return obj.LowSNR; }

            // parameter(Input): whether or not low snr correction is needed
            set { obj.LowSNR = value; }
        }

        /// <summary>
        /// Enum passed straight through; it must line up with the COM filter type values.
        /// </summary>
        public override DigDemod.MeasFilterType
        MeasFilter
        {
            // returns: type of measurement filter [map from CHP_Filter_Type]
            get { return obj.MeasFilter; }
            
            // parameter(Input): specify measurement filter [map from CHP_Filter_Type]
            set { obj.MeasFilter = value; }
        }

		/// <summary>
        /// The register number of the saved filter to use as the measurement filter when MeasFilter is set to SaveRegF0/1
		/// </summary>
        public override int
        MeasFilterReg
        {
            // returns: number with the measurement filter register
            get { return obj.MeasFilterReg; }

            // parameter(Input): register number to use as the measurement filter when MeasFilter is set to SaveRegF0/1
            set { obj.MeasFilterReg = (short)value; }
        }

        public override bool MirrorFreq
        {
            // returns: if state is mirrored
            get { return obj.MirrorFreq; }

            // parameter(Input): specify mirrored state
            set { obj.MirrorFreq = value; }
        }

		/// <summary>
        /// Whether or not to normalize the measured data as part of demodulation processing
		/// </summary>
        public override bool
        Normalize
        {
            // returns: normalize state
            get { return obj.Normalize; } 

            // parameter(Input): normalize state
            set { obj.Normalize = value; }
        }

		/// <summary>
        /// Sets or returns the Points Per Symbol setting used in the DigDemod analysis
        /// </summary>
        public override int
        PointsPerSymbol
        {
            // returns: current value of Points Per Symbol
            get { return obj.PointsPerSymbol; }

            // parameter(Input): the desired number of trace points per modulated data symbol
            set { obj.PointsPerSymbol = value; }
        }

        public override bool
	    PulseSearch
        {
            // returns: the status of DigDemod pulse search
            get { return obj.PulseSearch; }

            // parameter(Input): enable/disable DigDemod pulse search    
            set { obj.PulseSearch = value; }
        }

		/// <summary>
        /// Recalls an FM/FSK state definition at filename, and sets the instrument to use it
		/// </summary>
		/// <param name="filename">location of file</param>
		/// <remarks>
        /// Not applicable to RTL formats
		/// 
		/// Used to recall a user-defined output state from a file.  See StateDef, below.
		/// 
		/// The format for this file is pretty simple.  Lines that start with ! are comments.  Each data line has 3 values, the symbol value as an unsigned 16 bit number, and the respecitve fm and inst freq.  The last line will have a # character followed immediately by a description of the definition file.
		/// 
        /// Ex: ! This is a comment  
		/// 00 0000000 0.0e+000  
		/// 01 -0025000 0.0e+000  
		/// 10 0100000 0.0e+000  
		/// 11 0225000 0.0e+000  
		/// #Flat_4_Level_117.6kHz_68.1kHz
        /// </remarks>
        public override void
        RecallStateDefFile(String filename)
        {
            obj.RecallStateDefFile(filename);
        }

        /// <summary>
        /// Enum passed straight through, like MeasFilter.
        /// </summary>
        public override DigDemod.RefFilterType
        RefFilter
        {
            // returns: reference filter type [map from CHP_Filter_Type]
            get { return obj.RefFilter; }
            
            // parameter(Input): specify reference filter type [map from CHP_Filter_Type]
            set { obj.RefFilter = value; }
        }

		/// <summary>
        /// The register number of the saved filter to use as the reference filter when RefFilter is set to SaveRegF
		/// </summary>
        public override int
        RefFilterReg
        {
            // returns: number with the reference filter register
            get { return obj.RefFilterReg; }

            // parameter(Input): register number to use as the reference filter when RefFilter is set to SaveRegF
            set { obj.RefFilterReg = (short)value; }
        }

		/// <summary>
		/// Returns or sets the Result Length setting in the DigDemod setup
		/// </summary>
		/// <remarks>Full is default after Preset.</remarks>
		/// <seealso cref="DigDemod.ResultLen"/>
        public override int
        ResultLen
        {
            // returns: DigDemod result length type [map from CHP_Rslt_Length]
            get { return obj.ResultLen; }

            // parameter(Input): DigDemod result length type [map from CHP_Rslt_Length]
            set { obj.ResultLen = value; }
        }

		/// <summary>
        /// The search time for burst demod if non-zero
		/// </summary>
		/// <remarks>To read, returns 0.125000 ms default after Preset.  Perform a SetSearchLen to set this value and the search length units.</remarks>
        public override double
        SearchLen
        {
            // returns: Search time for burst demod if non-zero
            get { return obj.SearchLen; }
        }

		/// <summary>
		/// The units for setting the search time for burst demod, if non-zero
		/// </summary>
		/// <remarks>To read, returns Milliseconds default after Preset.  Perform a SetSearchLen to set this value and the search length.</remarks>
        public override DigDemod.SearchTimeUnitType
        SearchLenUnit
        {
            // returns: Units for setting the search time for burst demod, if non-zero
            get { return obj.SearchLenUnit; }
        }

        /// <summary>
		/// Sets the search time for burst demodulation, as well as the time units in which the search time will be reported
		/// </summary>
		/// <param name="time">the amount of time to perform the search, in time units specified in the 'unit' parameter.  </param>
		/// <param name="unit"> the units in which to report the time back to SearchLen( ).  One of the DigDemod.SearchTimeUnitType options, e.g. Unknown (default), Seconds, Milliseconds, Microseconds, Timeslot.  
		///   If Unknown is specified the unit defaults to Milliseconds.  The time unit affects this property only, SearchLen.</param>
		/// <remarks>Only applicable to RTL formats</remarks>
        public override void
        SetSearchLen(double time, DigDemod.SearchTimeUnitType unit)
        {
            // Search length and unit are set together in one call; SearchLen and SearchLenUnit are
            // read-only, so this is the only way to change them here.
            obj.SetSearchLen(time, unit);
        }

        /// <summary>
        /// Forwards the standard selection to the analyzer unchanged.
        /// </summary>
        public override void
        SetStandard(DigDemod.StandardsType newStandard)
        {
            obj.SetStandard(newStandard);
        }

		/// <summary>
		/// Loads the default settings for FM/FSK measurements
		/// </summary>
		/// <remarks>
        /// Not applicable to RTL formats.
        ///  
        /// The following table shows the mapping between symbol values and frequency and phase states.  Note that the actual transmitted values depend upon each modulation format:
        ///  
        /// Symbol value (binary)   Frequency   Phase  
        /// 00                      -43 kHz (if infinite for FSK)  0  
        /// 01                      -16 kHz (if infinite for FSK)  0  
        /// 10                      +16 kHz (if infinite for FSK)  0  
        /// 11                      +43 kHz (if infinite for FSK)  0  
        /// </remarks>
        public override void
        StateDefDefault()
        {
            obj.StateDefDefault();
        }

		/// <summary>
		/// Returns the FM/FSK demod state defintion lines, which specify the input symbol bit pattern, the frequency, and the phase corresponding to it.
		/// </summary>
		/// <remarks>
        /// Not applicable to RTL formats
        /// </remarks>
        public override String
        StateDefLines
        {
            // returns: String with definition
            get { return obj.StateDefLines; }
        }       

        public override double
        SymbolRate
        {
            // returns: value of the symbol rate
            get { return obj.SymbolRate; }

            // parameter(Input): desired symbol rate
            set { obj.SymbolRate = value; }
        }

        /// <summary>
        /// Narrowed to short before the COM call, so offsets outside the short range wrap.
        /// </summary>
        public override int
        SyncOffset
        {
            // returns: number for sync offset in symbols
            get { return obj.SyncOffset; }
            
            // parameter(Input): number for sync offset in symbols
            set { obj.SyncOffset = (short)value; }
        }
        
		/// <summary>
		/// Sets the sync pattern (symbols)
		/// </summary>
		/// <remarks>
        /// This accepts a maximum of 64 symbols, or 191 bits, whichever is smaller.   The pattern may be in C++ hex format, binary format, or as a String of hex digits.    
        /// 
        /// Examples:  
        /// If the current symbol length is 2 bits, the following would set 4 symbols: 
        /// <code>Measurement.DigDemod.SyncPattern = "0x1234";</code>
        /// <code>Measurement.DigDemod.SyncPattern = "b00010010010001101101010010101010";</code>
        /// <code>Measurement.DigDemod.SyncPattern = "1234";</code>
        /// </remarks>
        public override String
        SyncPattern
        {
            // returns: value of the sync pattern
            get { return obj.SyncPattern; }
            
            // parameter(Input): the desired sync pattern
            set { obj.SyncPattern = value;  }  
        }

		/// <summary>
		/// Returns the sync pattern (symbols) assigned to a given sync pattern name
		/// </summary>
        public override String
        SyncPatternName(String name)
        {
            // returns: value of the sync pattern
            return obj.get_SyncPatternName(name);
        }

		/// <summary>
		/// Assigns a sync pattern (symbols) to a given sync pattern name
		/// </summary>
		/// <param name="name">Sync pattern name</param>
		/// <param name="pattern">Sync pattern symbol list</param>
		/// <remarks>
		/// There are two techniques to specify a sync pattern.
		/// </remarks>
        public override String
        SyncPatternName(String name, String pattern)
        {
            // returns: value of the sync pattern
            String currentValue = SyncPatternName(name);

            // parameter(Input): name of a sync pattern
			// parameter(Input): symbol list of a sync pattern
            obj.set_SyncPatternName(name, ref pattern);
            
            return currentValue;
        }

		/// <summary>
		/// Returns the names of the sync patterns that have been assigned
		/// </summary>
        public override String[]
        SyncPatternNames
        {
            // returns: names as a SAFEARRAY
            get { return (String[])ToArray(obj.SyncPatternNames, typeof(String)); }
        }

		/// <summary>
        /// Removes the sync pattern name from the list of defined sync pattern names
		/// </summary>
		/// <remarks>This will disassociate the sync patten (symbols) from the specified name</remarks>
        public override void
        SyncPatternNameRemove(String name)
        {
            // parameter(Input): name of the sync pattern to remove
            obj.SyncPatternNameRemove(name);
        }

		/// <summary>
        /// Removes all defined sync pattern names
		/// </summary>
		/// <remarks>This will disassociate the sync patten (symbols) from all associated names</remarks>
        public override void
        SyncPatternNameRemoveAll()
        {
            obj.SyncPatternNameRemoveAll();
        }

        public override bool
        SyncSearch
        {
            // returns: status of synchronous search
            get { return obj.SyncSearch; }
            
            // parameter(Input): enable/disable synchronous search
            set { obj.SyncSearch = value; }
        }

		/// <summary>
		/// Sets or returns the phase adjustment for the demod analysis
		/// </summary>
        public override double
        UserRotate
        {
            // returns: the number of degrees that are user rotated 
            get { return obj.UserRotate; }
            // parameter(Input): the desired amount of degrees to user rotate 
            set { obj.UserRotate = System.Convert.ToSingle(value) ;}
        }
        #endregion Public Methods
	}
}
