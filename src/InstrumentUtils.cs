/*
 * Turns instrument settings into text and back: hardware addresses, serial numbers and models as
 * lists with sections split by ';' and channels by ',', and calibration and reference settings as
 * ';'-separated key=value entries. The getters read the Application's Measurement objects and
 * write only values that differ from their defaults. The setters split the text, look up each key
 * with KeyFind, parse it with the TryParse helpers and write every channel's setting, so a key
 * that is missing turns its feature off or resets it. Numbers are written and parsed with the
 * en-US number format, so the text does not depend on the current culture.
 */
using System;

namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// Meant for use inside an instrument.
	/// </summary>
	public class InstrumentUtils
	{
		/// <summary>
		/// Channel loops run from 1 to this value, because channels are numbered from 1.
		/// </summary>
		private const int    MAX_CHANNELS			   	= 2;

		// these are the defaults.
		private const double DefaultExtConverterCF				= 1e9;
		/// <summary>
		/// The Calibration getter leaves out converter values equal to these, and the setter starts
		/// from them.
		/// </summary>
		private const double DefaultExtConverterIF   			= 70.0e06;
		private const double DefaultExtConverterBW				= 40e6;

		private Application _oApp;

		/// <summary>
		/// Any magnitude below the smallest normal double counts as zero. Otherwise the ratio d2/d1
		/// must lie within about 4.4e-15 of 1; for example 70e6 and 70e6*(1+1e-15) compare equal,
		/// while values of opposite sign never do.
		/// </summary>
		private bool IsDblEq(double d1, double d2)
		{
			if (d1 < 2.2250738585072014e-308 && d1 > -2.2250738585072014e-308) // hard to compare to 0.0
			{
				if (d2 < 2.2250738585072014e-308 && d2 > -2.2250738585072014e-308)
					return true;
				return false;
			}

			d2        /= d1;
			return (d2 < 1.0000000000000044 && d2 > 0.9999999999999956);
		}



		/// <summary>
		/// Builds a new en-US culture on each call, so the decimal separator is always '.'.
		/// </summary>
		private System.IFormatProvider US_IFormatProvider()
		{
			System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("en-US");
			return culture.NumberFormat;
		}
		
		/// <summary>
		/// Empty text returns false without parsing, and shortVal keeps its value on any failure,
		/// including overflow such as "40000".
		/// </summary>
		private bool ShortTryParse(string value, ref short shortVal)
		{
			if (value.Length== 0)
				return false;

			try
			{
				shortVal  = short.Parse(value, this.US_IFormatProvider());
				return true;
			}
			catch
			{
				return false;
			}
		}

		private bool DblTryParse(string value, ref double dVal)
		{
			if (value.Length== 0)
				return false;

			try
			{
				dVal  = double.Parse(value, this.US_IFormatProvider());
				return true;
			}
			catch
			{
				return false;
			}
		}

		private bool BoolTryParse(string value, ref bool bVal)
		{
			if (value.Length== 0)
				return false;

			try
			{
				bVal  = bool.Parse(value);
				return true;
			}
			catch
			{
				return false;
			}
		}

		private bool BoolParse (string value)
		{
			return BoolParse (value, false);
		}

		/// <summary>
		/// Gives bDefault when the text is empty or is not "true" or "false".
		/// </summary>
		private bool BoolParse (string value, bool bDefault)
		{
			bool bRet = bDefault;

			BoolTryParse (value, ref bRet);

			return bRet;
		}

		private string DblFmt(double value)
		{
			return string.Format(this.US_IFormatProvider(), "{0}", value);
		}
		private string KeyFind (string [] sVals, string sFind)
		{
			return KeyFind (sVals, sFind, "");
		}

		/// <summary>
		/// Matches the first entry that starts with sFind and then has '=' right after it, so
		/// "Gain1" finds "Gain1=2.5" and skips "Gain10=3". A null array gives sDefault, but an
		/// entry such as "Gain1=" gives "" instead.
		/// </summary>
		private string KeyFind (string [] sVals, string sFind, string sDefault)
		{
			int nLen;

			if (sVals == null)
				return sDefault;

			nLen = sFind.Length;
			for (int i = 0; i < sVals.Length; i++)
			{
				if (sVals [i].IndexOf (sFind) == 0 && sVals [i].Length >= nLen + 1 && sVals [i][nLen] == '=') 
				{
					if (sVals [i].Length <= nLen + 1)
						return "";

					return sVals [i].Substring (nLen + 1);
				}
			}
		
			return sDefault;
		}

		public InstrumentUtils(Application oApp)
		{
			this._oApp           = oApp;
		}


		/// <summary>
		/// The getter is empty while the default hardware is selected. The setter takes
		/// "adc1,adc2;rf;if1,if2;pathConfig", selects the default hardware for null or empty text,
		/// and falls back to the default if the addresses are rejected.
		/// </summary>
		public string Addresses
		{
			get
			{
				if (this._oApp.Measurement.Hardware.SelectDefault)
					return "";
				return HardwareAddresses;
			}
			set
			{
				string [] sLines,
						  sAdcAddr, sRfSourceAddr, sIfSourceAddr;
				string							   sPathConfig;
				

				if (value == null || value.Length == 0)
				{
					this._oApp.Measurement.Hardware.SelectDefault = true;
					return;
				}
				sLines = value.Split (';');

				// A missing section becomes a single empty address; for example "A;B" gives ADC
				// {"A"}, RF {"B"}, IF {""} and an empty path config.
				sAdcAddr       = (sLines.Length > 0) ? sLines [0].Split (','): new string [] {""};
                sRfSourceAddr  = (sLines.Length > 1) ? sLines [1].Split (','): new string [] {""};
                sIfSourceAddr  = (sLines.Length > 2) ? sLines [2].Split (','): new string [] {""};
				sPathConfig    = (sLines.Length > 3) ? sLines [3]           : "";
				
				try 
				{
					this._oApp.Measurement.Hardware.SetAddressesMultiChan(sAdcAddr, sRfSourceAddr,
																		  sIfSourceAddr, sPathConfig);
				}
				catch
				{
					this._oApp.Measurement.Hardware.SelectDefault = true;
				}
			}
		}

   

    	/// <summary>
    	/// Writes CrtnEnable only when it is false, and writes the channel files, constants and
    	/// equalizer entries only for the features that are enabled.
    	/// </summary>
    	public string Calibration
        {
			get
			{

                string sRetVal = "";
				int    i;
				bool   bMirror;
                double gn, dc, dl;
                string sVal;

                Calibration calib = this._oApp.Measurement.Calibration;

				if (!calib.CrtnEnable)
					sRetVal += String.Format ("CrtnEnable={0};", calib.CrtnEnable);

				for (i = 1; i <= MAX_CHANNELS; i++)
				{
					if (calib.RfExtChanEnable (i)) 
						sRetVal += string.Format("RfExtChanFile{0}={1};", i, calib.RfExtChanFile(i));

					if (calib.IfExtChanEnable (i)) 
						sRetVal += string.Format("IfExtChanFile{0}={1};", i, calib.IfExtChanFile(i));

					if (calib.ExtConstChanEnable (i)) 
					{
						gn  = calib.Gain (i);
						dc  = calib.DcOffset (i);
						dl  = calib.Delay (i);
						// The snapshot lets Gain be written whenever no DcOffset or Delay entry
						// was added. Without it, an enabled constant correction with gain 1 and
						// zero offsets would leave no entry behind, and the setter would then turn
						// it off.
						sVal = sRetVal; // so will now if there is an add

						if (dc != 0.0)
							sRetVal	+= string.Format("DcOffset{0}={1};", i, DblFmt(dc));
            
						if (dl != 0.0)
							sRetVal	+= string.Format("Delay{0}={1};", i, DblFmt(dl));
            
						if (gn != 1.0 || sRetVal == sVal)
							sRetVal	+= string.Format("Gain{0}={1};", i, DblFmt(gn));
					}
					
					if (calib.EqualizeChanEnable(i))
					{
						sRetVal    += string.Format("EqualizeChanDataReg{0}={1};", i, calib.EqualizeChanDataReg(i));

						if (calib.EqualizeChanInvert(i))
							sRetVal	 += string.Format("EqualizeChanInvert{0}={1};", i, calib.EqualizeChanInvert(i));
					}
				}

				//Extended Converter ends up here
				
				if (calib.UseExtConverter) 
				{
            
					// The same snapshot trick writes ExtConverterCF when nothing else was added,
					// so UseExtConverter survives a round trip even when every value is at its
					// default.
					sVal       = sRetVal;
					bMirror    = calib.MirrorFreq;
					gn         = calib.ExtConverterCF;
					dc         = calib.ExtConverterIF;
					dl         = calib.ExtConverterBW;

					if (bMirror)
						sRetVal	+= string.Format("MirrorFreq={0};", bMirror);

					if (!IsDblEq (dl, DefaultExtConverterBW))
						sRetVal	+= string.Format("ExtConverterBW={0};", DblFmt(dl));

					if (!IsDblEq (dc, DefaultExtConverterIF))
						sRetVal	+= string.Format("ExtConverterIF={0};", DblFmt(dc));

					if (!IsDblEq (gn, DefaultExtConverterCF) || sVal == sRetVal)
						sRetVal	+= string.Format("ExtConverterCF={0};", DblFmt(gn));
				}

				// Strips trailing ';'. For empty text, LastIndexOf gives -1, which equals Length -
				// 1, so only the Length check ends the loop.
				while (sRetVal.LastIndexOf (';') == sRetVal.Length - 1 &&
					   sRetVal.Length > 0)
				{
					sRetVal = sRetVal.Remove (sRetVal.Length - 1, 1);
				}

				return sRetVal;
			}
			set
			{
				// Compares against the full getter string first and returns when the text is the
				// same, which skips every write. Otherwise every channel is rewritten.
				if (this.Calibration == value)
					return;

				string [] saVals;
				string    sVal;
				bool      bVal;

				Calibration calib;

				short   j;
				double  gn, dc, dl;
				short   sh;

				// Empty text leaves saVals null, so every key falls back to its default:
				// CrtnEnable turns on and all other corrections turn off.
				if (value.Length > 0)
					saVals = value.Split (';');
				else
					saVals = null;

				calib = this._oApp.Measurement.Calibration;
			
				calib.CrtnEnable = BoolParse (KeyFind(saVals, "CrtnEnable"), true);

				for (j = 1; j <= MAX_CHANNELS; j++)
				{
					sVal = KeyFind(saVals, string.Format ("RfExtChanFile{0}", j));
					// The assignment inside the condition sets bVal to whether a file name was
					// given, and that then decides the enable.
					if (bVal = sVal.Length > 0)
						calib.RfExtChanFile(j, sVal);

					calib.RfExtChanEnable(j, bVal);

					sVal = KeyFind(saVals, string.Format ("IfExtChanFile{0}", j));
					if (bVal = sVal.Length > 0)
						calib.IfExtChanFile(j, sVal);

					calib.IfExtChanEnable(j, bVal);
 
					// When a key is absent, gain 1 and zero delay and offset are used; the
					// constants are enabled if any one of the three keys parses.
					gn             = 1.0;
					dl             = dc = 0.0;
					bVal           = false;

					if (DblTryParse(KeyFind(saVals, string.Format ("Gain{0}", j)), ref gn))
						bVal       = true;

					if (DblTryParse(KeyFind(saVals, string.Format ("Delay{0}", j)), ref dl))
						bVal       = true;

					if (DblTryParse(KeyFind(saVals, string.Format ("DcOffset{0}", j)), ref dc))
						bVal       = true;

					if (bVal)
					{
						calib.Gain(j, gn);
						calib.Delay(j, dl);
						calib.DcOffset(j, dc);
					}

					calib.ExtConstChanEnable(j, bVal);

					// Equalization is enabled only when DataReg parses as a short, and the invert
					// flag, false unless it is given, is read only in that case.
					sVal           = KeyFind (saVals, string.Format ("EqualizeChanDataReg{0}", j));
					sh             = 0;
                    bVal		   = ShortTryParse(sVal, ref sh);
				
					calib.EqualizeChanEnable(j, bVal);
				
					if (bVal)
					{
						calib.EqualizeChanDataReg(j, sh);
						
						sVal = KeyFind (saVals, string.Format ("EqualizeChanInvert{0}", j));
						bVal = false;
						BoolTryParse(sVal, ref bVal);
						calib.EqualizeChanInvert(j, bVal);

					}
				}

				// last since uses DblsTry and if so enabled
				bVal           = false;
				// Any of the four converter keys that parses turns the converter on, and keys that
				// are absent keep these defaults.
				gn             = DefaultExtConverterCF;
				dc             = DefaultExtConverterIF;
				dl             = DefaultExtConverterBW;
				bool bNotDefault = false;

				if (BoolTryParse(KeyFind(saVals,  "MirrorFreq"), ref bVal))
					bNotDefault = true;

				if (DblTryParse(KeyFind(saVals,  "ExtConverterBW"), ref dl))
					bNotDefault = true;

				if (DblTryParse(KeyFind(saVals,  "ExtConverterIF"), ref dc))
					bNotDefault = true;

				if (DblTryParse(KeyFind(saVals,  "ExtConverterCF"), ref gn))
					bNotDefault = true;

				if (bNotDefault)
				{	calib.MirrorFreq = bVal;
					calib.ExtConverterCF = gn;
					calib.ExtConverterIF = dc;
					calib.ExtConverterBW = dl;
				}
				
				calib.UseExtConverter = bNotDefault;


			}
        }

	/// <summary>
	/// Uses the same text format and the same fallback to the default hardware as Addresses.
	/// </summary>
	public string CurrentHardware
        {
			get
			{
				if (this._oApp.Measurement.Hardware.SelectDefault)
					return "";
		
				return HardwareAddresses;
			}
			set
			{
                string[] saVal;
                Hardware hw;
                string[] adc, src, if_src;
                string pConfig;

                hw = this._oApp.Measurement.Hardware;

                if (value == null || value.Length == 0)
                {
                    hw.SelectDefault = true;
                    return;
                }
                saVal = value.Split(';');

                // Get the list of addresses for the ADC
                adc   = (saVal.Length > 0) ? saVal[0].Split(',') : new string[] { "" };
                // Get the list of addresses for the RF Source
                src   = (saVal.Length > 1) ? saVal[1].Split(',') : new string[] { "" };
                // Get the list of addresses for the IF Source
                if_src = (saVal.Length > 2) ? saVal[2].Split(',') : new string[] { "" };

                pConfig = (saVal.Length > 3) ? saVal[3] : "";		   

                try
                {
                    hw.SetAddressesMultiChan(adc, src, if_src, pConfig);
                }

                catch
                {
                    hw.SelectDefault = true;
                }
            }
        }

		/// <summary>
		/// One section is built for each module type from Adc through IfSource. Source gets only
		/// channel 1, and trailing commas are trimmed after each section, so ADC addresses "X" and
		/// "" give "X".
		/// </summary>
		public string HardwareAddresses
		{
			get
			{
				string sRetVal = "";
				bool   bFirst = true;

				for (Hardware.ModuleType eHw = Hardware.ModuleType.Adc; eHw <= Hardware.ModuleType.IfSource; eHw++) 
				{
					if (!bFirst)
						sRetVal += ";";
					bFirst = false;

					// Only the sa doesn't have two RF sources
                    for (int i = 1; i <= MAX_CHANNELS; i++)
					{
						if (i > 1)
							sRetVal += ",";

						sRetVal += this._oApp.Measurement.Hardware.Address(eHw, i);
						if (eHw == Hardware.ModuleType.Source)
							break;
					}
					
					while (sRetVal.LastIndexOf (',') == sRetVal.Length - 1 &&
						   sRetVal.Length > 0)
					{
						sRetVal = sRetVal.Remove (sRetVal.Length - 1, 1);
					}
				}

				return sRetVal;
			}
		}	

		/// <summary>
		/// Has the same layout and trimming as HardwareAddresses.
		/// </summary>
		public string HardwareSerialNumbers
		{
			get
			{
				string sRetVal = "";
				bool   bFirst = true;

				for (Hardware.ModuleType eHw = Hardware.ModuleType.Adc; eHw <= Hardware.ModuleType.IfSource; eHw++) 
				{
					if (!bFirst)
						sRetVal += ";";
					bFirst = false;

					// Only the sa doesn't have two RF sources
                    for (int i = 1; i <= MAX_CHANNELS; i++)
					{
						if (i > 1)
							sRetVal += ",";

						sRetVal += this._oApp.Measurement.Hardware.SerialNumber(eHw, i);
						if (eHw == Hardware.ModuleType.Source)
							break;
					}
					
					while (sRetVal.LastIndexOf (',') == sRetVal.Length - 1 &&
						   sRetVal.Length > 0)
					{
						sRetVal = sRetVal.Remove (sRetVal.Length - 1, 1);
					}
				}

				return sRetVal;
			}
		}	
		/// <summary>
		/// Has the same layout, but each model that is not empty is wrapped in double quotes.
		/// </summary>
		public string HardwareModels
		{
			get
			{
				string sRetVal = "";
				bool   bFirst = true;

				for (Hardware.ModuleType eHw = Hardware.ModuleType.Adc; eHw <= Hardware.ModuleType.IfSource; eHw++) 
				{
					if (!bFirst)
						sRetVal += ";";
					bFirst = false;

					// Only the sa doesn't have two RF sources
                    for (int i = 1; i <= MAX_CHANNELS; i++)
					{
						string sModel;

						if (i > 1)
							sRetVal += ",";

						sModel = this._oApp.Measurement.Hardware.Model(eHw, i);
						if (sModel.Length > 0)
							sModel = '"' + sModel + '"';
						sRetVal += sModel;

						if (eHw == Hardware.ModuleType.Source)
							break;
					}
					
					while (sRetVal.LastIndexOf (',') == sRetVal.Length - 1 &&
						   sRetVal.Length > 0)
					{
						sRetVal = sRetVal.Remove (sRetVal.Length - 1, 1);
					}
				}

				return sRetVal;
			}
		}	

	
		/// <summary>
		/// Each name is followed by a comma, including the last one. An exception returns whatever
		/// was gathered so far, possibly "".
		/// </summary>
		public string HardwareParameterNames(Hardware.ModuleType eHw, int nCh)
		{
			string sRetVal = "";
            try
			{
				string[] sNames = this._oApp.Measurement.Hardware.ParameterNames(eHw, nCh);
				foreach (string name in sNames)
					sRetVal += name + ",";
				}
				catch
				{ }

				return sRetVal;
			}

		/// <summary>
		/// Covers module types from Adc up to but not including IfSource. Enum values are formatted
		/// by name, as in "ExtRefFreq(Adc,1)=...", for master channels, and
		/// "ExtRefLock(Adc,1)=false" is written when the lock is off.
		/// </summary>
		public string Reference
        {
			get
			{
				string sRetVal = "";
 
				Hardware hw = this._oApp.Measurement.Hardware;

				for (Hardware.ModuleType eHw = Hardware.ModuleType.Adc; eHw < Hardware.ModuleType.IfSource; eHw++) 
				{
					{
                        for (int i = 1; i <= MAX_CHANNELS; i++)
						{
							if (hw.ExtRefMaster(eHw, i))
								sRetVal += string.Format("ExtRefFreq({0},{1})={2};", eHw, i, DblFmt(hw.ExtRefFreq(eHw, i)));

							if (!hw.EnableRefLock(eHw, i))
								sRetVal += string.Format("ExtRefLock({0},{1})=false;", eHw, i);
						}
					}
				}

				while (sRetVal.LastIndexOf(';') == sRetVal.Length - 1 &&
					sRetVal.Length > 0)
					sRetVal = sRetVal.Remove(sRetVal.Length - 1, 1);

				return sRetVal;
			}
			set
        	{
				// Returns when the text equals the current state. Each write is made only when it
				// changes something.
				if (this.Reference == value)
					return;

				string [] saVals;

				if (value.Length > 0)
					saVals = value.Split (';');
				else
					saVals = null;

				Hardware hw = this._oApp.Measurement.Hardware;

				for (Hardware.ModuleType eHw = Hardware.ModuleType.Adc; eHw < Hardware.ModuleType.IfSource; eHw++) 
				{
					for (int i = 1; i <= MAX_CHANNELS; i++) 
					{
						double dFreq = 0.0;
						if (DblTryParse(KeyFind(saVals, string.Format("ExtRefFreq({0},{1})", eHw, i)), ref dFreq))
						{
							hw.ExtRefMaster(eHw, i, true);
							hw.ExtRefFreq(eHw, i, dFreq);
						}
						// Without a frequency the channel is no master, as the getter writes none.
						else if (hw.ExtRefMaster(eHw, i))
							hw.ExtRefMaster(eHw, i, false);

						// Starts at true, so a missing ExtRefLock key turns the lock back on.
						bool bEnable = true;
						BoolTryParse(KeyFind(saVals, string.Format("ExtRefLock({0},{1})", eHw, i)), ref bEnable);

						if (hw.EnableRefLock(eHw, i) != bEnable)
							hw.EnableRefLock(eHw, i, bEnable);
					}
				}
			}
		}	

           
		//the time records
      public int TimePoints
        {
			get
			{
				return  this._oApp.Measurement.Time.Points;
			}
			// Rounds Points up to a power of two, so 1000 becomes 1024 because log2 of 1000 is
			// about 9.97 and its ceiling is 10. MainLen uses the requested value, not the rounded
			// one: value / (Span * 1.28).
			set
			{
                Measurement  measure = this._oApp.Measurement;
                
                measure.Frequency.ResBWArbitrary = true;

				//round to next power of two
                measure.Time.Points    = (int)Math.Round(Math.Pow(2.0, Math.Ceiling(Math.Log(value) / Math.Log(2.0))));                            
				measure.Time.MainLen   = value / ( measure.Frequency.Span * 1.28);
            }
        }
      
	
	}

}
