using System;

namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// Summary description for Calibration.
	/// </summary>
	public partial class Calibration : AnalyzerBase 
  {
    internal Calibration() {}
    /// <summary>
    /// Creates the calibration object for an application.
    /// </summary>
    /// <param name="oApp">Owning application.</param>
    internal Calibration( Application oApp ) : base( oApp )
    {}

    public virtual bool AutoCal 
    { 
      get { throw new NotImplementedException(); }
      set { throw new NotImplementedException(); }
    }
    /// <summary>
    /// This subroutine performs the calibration scan and 
    /// sets the values in the NVRAM without updating the instrument 
    /// software module's internal data storage.
    /// </summary>
    public virtual void Calibrate()
    { throw new NotImplementedException(); }


    /// <summary>
    /// External or Internal Calibration
    /// </summary>
    /// <returns>The CRTN.</returns>
    /// <remarks>
    /// The paired overloads that take newValue act as setters that return a value. In the fallback
    /// they return the current default, not newValue.
    /// </remarks>
    public virtual bool CrtnEnable 
    { 
      get { throw new NotImplementedException(); }
      set { throw new NotImplementedException(); }
    }
    /// <summary>
    /// Query DC offset calibration
    /// </summary>
    /// <param name="chan">Zero-based index for channel.</param>
    /// <returns>The DC offset value.</returns>
    public virtual double DcOffset( int chan )
    {
      throw new NotImplementedException();
    }
    /// <summary>
    /// Change DC offset calibration
    /// </summary>
    /// <param name="chan">Zero-based index for channel.</param>
    /// <param name="newValue">New DC offset value.</param>
    /// <returns>The previous DC offset value.</returns>
    public virtual double DcOffset( int chan, double newValue )
    {
      throw new NotImplementedException();
    }
    /// <summary>
    /// Query Delay calibration
    /// </summary>
    /// <param name="chan">Zero-based index for channel.</param>
    /// <returns>The delay.</returns>
    public virtual double Delay( int chan )
    {
      throw new NotImplementedException();
    }
    /// <summary>
    /// Change delay calibration
    /// </summary>
    /// <param name="chan">Zero-based index for channel.</param>
    /// <param name="newValue">New delay.</param>
    /// <returns>The previous delay value.</returns>
    public virtual double Delay( int chan, double newValue )
    {
      throw new NotImplementedException();
    }
    public virtual int EqualizeChanDataReg( int chan )
    {
      throw new NotImplementedException();
    }
    public virtual int EqualizeChanDataReg( int chan, int newValue )
    {
      throw new NotImplementedException();
    }
    public virtual bool EqualizeChanEnable( int chan )
    {
      throw new NotImplementedException();
    }
    public virtual bool EqualizeChanEnable( int chan, bool newValue )
    {
      throw new NotImplementedException();
    }
    public virtual bool EqualizeChanInvert( int chan )
    {
      throw new NotImplementedException();
    }
    public virtual bool EqualizeChanInvert( int chan, bool newValue )
    {
      throw new NotImplementedException();
    }
    public virtual bool EqualizeFreqRelative 
    { 
      get { throw new NotImplementedException(); }
    }
    public virtual bool EqualizeRegValid( int register )
    {
      throw new NotImplementedException();
    }
    public virtual void ExtCalibrate( string filename, double srcPower, int chan )
    {
      throw new NotImplementedException();
    }
    /// <summary>
    /// Determine whether an external constant is used.
    /// </summary>
    /// <param name="chan">Zero-based index for channel.</param>
    /// <returns>Return true to use an external constant.</returns>
    public virtual bool ExtConstChanEnable( int chan )
    {
      throw new NotImplementedException();
    }
    /// <summary>
    /// Change whether the external constant overrides the table lookup.
    /// </summary>
    /// <param name="chan">Zero-based index for channel.</param>
    /// <param name="newValue">Set true to use an external constant.</param>
    /// <returns>The previous value.</returns>
    public virtual bool ExtConstChanEnable( int chan, bool newValue )
    {
      throw new NotImplementedException();
    }
    /// <summary>
    /// External converter bandwidth
    /// </summary>
    public virtual double ExtConverterBW 
    { 
      get { throw new NotImplementedException(); }
      set { throw new NotImplementedException(); }
    }
    /// <summary>
    /// External converter center frequency
    /// </summary>
    public virtual double ExtConverterCF 
    { 
      get { throw new NotImplementedException(); }
      set { throw new NotImplementedException(); }
    }
    /// <summary>
    /// External converter IF
    /// </summary>
    public virtual double ExtConverterIF 
    { 
      get { throw new NotImplementedException(); }
      set { throw new NotImplementedException(); }
    }
    /// <summary>
    /// Query gain calibration
    /// </summary>
    /// <param name="chan">Zero-based index for channel.</param>
    /// <returns>The relative gain value in dB.</returns>
    public virtual double Gain( int chan )
    {
      throw new NotImplementedException();
    }
    /// <summary>
    /// Change gain calibration
    /// </summary>
    /// <param name="chan">Zero-based index for channel.</param>
    /// <param name="newValue">New relative gain in dB.</param>
    /// <returns>The previous gain value in dB.</returns>
    public virtual double Gain( int chan, double newValue )
    {
      throw new NotImplementedException();
    }
    /// <summary>
    /// IF external channel status
    /// </summary>
    /// <param name="chan">Zero-based index for channel.</param>
    /// <returns>Return true to enable.</returns>
    public virtual bool IfExtChanEnable( int chan )
    {
      throw new NotImplementedException();
    }
    /// <summary>
    /// Turn on or off an IF external cal file
    /// </summary>
    /// <param name="chan">Zero-based index for channel.</param>
    /// <param name="newValue">Set true to enable.</param>
    /// <returns>The previous value.</returns>
    public virtual bool IfExtChanEnable( int chan, bool newValue )
    {
      throw new NotImplementedException();
    }
    /// <summary>
    /// Query IF external channel file name
    /// </summary>
    /// <param name="chan">Zero-based index for channel.</param>
    /// <returns>The filename.</returns>
    public virtual string IfExtChanFile( int chan )
    {
      throw new NotImplementedException();
    }
    /// <summary>
    /// Change IF external channel file name
    /// </summary>
    /// <param name="chan">Zero-based index for channel.</param>
    /// <param name="newValue">New filename.</param>
    /// <returns>The previous filename.</returns>
    public virtual string IfExtChanFile( int chan, string newValue )
    {
      throw new NotImplementedException();
    }

    /// <summary>
    /// Whether the mirror frequency is calibrated out.
    /// </summary>
    public virtual bool MirrorFreq 
    { 
      get { throw new NotImplementedException(); }
      set { throw new NotImplementedException(); }
    }

    public virtual void QuickCalibrate()
    { throw new NotImplementedException(); }

    /// <summary>
    /// RF external channel status
    /// </summary>
    /// <param name="chan">Zero-based index for channel.</param>
    /// <returns>Return true to enable.</returns>
    public virtual bool RfExtChanEnable( int chan )
    {
      throw new NotImplementedException();
    }
    /// <summary>
    /// Turn on or off an RF external cal file
    /// </summary>
    /// <param name="chan">Zero-based index for channel.</param>
    /// <param name="newValue">Set true to enable.</param>
    /// <returns>The previous value.</returns>
    public virtual bool RfExtChanEnable( int chan, bool newValue )
    {
      throw new NotImplementedException();
    }
    /// <summary>
    /// Query RF external channel file name
    /// </summary>
    /// <param name="chan">Zero-based index for channel.</param>
    /// <returns>The filename.</returns>
    public virtual string RfExtChanFile( int chan )
    {
      throw new NotImplementedException();
    }
    /// <summary>
    /// Change RF external channel file name
    /// </summary>
    /// <param name="chan">Zero-based index for channel.</param>
    /// <param name="newValue">New filename.</param>
    /// <returns>The previous filename.</returns>
    public virtual string RfExtChanFile( int chan, string newValue )
    {
      throw new NotImplementedException();
    }
    /// <summary>
    /// Issue a request for a calibration. 
    /// This subroutine performs the calibration scan and sets 
    /// the values in the NVRAM without updating the internal 
    /// data structures in use locally.
    /// </summary>
    public virtual void StartCalibrate()
    { throw new NotImplementedException(); }

    public virtual void StartExtCalibrate( string filename, double srcPower, int chan )
    {
      throw new NotImplementedException();
    }
    /// <summary>
    /// External converter flag
    /// </summary>
    public virtual bool UseExtConverter 
    { 
      get { throw new NotImplementedException(); }
      set { throw new NotImplementedException(); }
    }
  }

  /// <summary>
  /// Overloaded class returning dummy values when there is error in IDL instantiation
  /// </summary>
  internal class CalibrationSafe : Calibration 
  {
    /// <summary>
    /// This is the fallback for calibration. Calibration calls do nothing, and reads return zero,
    /// false or an empty string.
    /// </summary>
    internal CalibrationSafe( Application oApp ) : base( oApp )
    {}
    public override bool AutoCal { get {return false;} set {return;} }
    /// <summary>
    /// The fallback returns at once without a calibration scan, so no stored calibration values
    /// change.
    /// </summary>
    public override void Calibrate() {}
    public override bool CrtnEnable { get {return false;} set {return;} }
    public override double DcOffset( int chan ) { return 0; }
    /// <summary>
    /// This returns the getter's value, which is always 0, so a caller cannot tell whether the
    /// write took effect. The other paired overloads below behave the same way.
    /// </summary>
    public override double DcOffset( int chan, double newValue ) { return DcOffset(chan); }
    public override double Delay( int chan ) { return 0; }
    public override double Delay( int chan, double newValue ) { return Delay(chan); }
    public override int EqualizeChanDataReg( int chan ) { return 0; }
    public override int EqualizeChanDataReg( int chan, int newValue ) { return EqualizeChanDataReg(chan); }
    public override bool EqualizeChanEnable( int chan ) { return false; }
    public override bool EqualizeChanEnable( int chan, bool newValue ) { return EqualizeChanEnable(chan); }
    public override bool EqualizeChanInvert( int chan ) { return false; }
    public override bool EqualizeChanInvert( int chan, bool newValue ) { return EqualizeChanInvert(chan); }
    public override bool EqualizeFreqRelative { get { return false; } }
    public override bool EqualizeRegValid( int register ) { return false; }
    /// <summary>
    /// No file is read and no calibration runs, whatever filename, power or channel is passed.
    /// </summary>
    public override void ExtCalibrate( string filename, double srcPower, int chan ) {}
    public override bool ExtConstChanEnable( int chan ) { return false; }
    public override bool ExtConstChanEnable( int chan, bool newValue ) { return ExtConstChanEnable(chan); }
    /// <summary>
    /// These three converter values are fixed non-zero constants rather than zero, and their
    /// setters are ignored.
    /// </summary>
    public override double ExtConverterBW { get {return 40e6;} set {return;} }
    public override double ExtConverterCF { get {return 1e9;} set {return;} }
    public override double ExtConverterIF { get {return 70e6;} set {return;} }
    public override double Gain( int chan ) { return 0; }
    public override double Gain( int chan, double newValue ) { return Gain(chan); }
    public override bool IfExtChanEnable( int chan ) { return false; }
    public override bool IfExtChanEnable( int chan, bool newValue ) { return IfExtChanEnable(chan); }
    /// <summary>
    /// An empty string stands for no file. Callers should not open a path built from it.
    /// </summary>
    public override string IfExtChanFile( int chan ) { return ""; }
    public override string IfExtChanFile( int chan, string newValue ) { return IfExtChanFile(chan); }
    public override bool MirrorFreq { get {return false;} set {return;} }
    public override void QuickCalibrate() {}
    public override bool RfExtChanEnable( int chan ) { return false; }
    public override bool RfExtChanEnable( int chan, bool newValue ) { return RfExtChanEnable(chan); }
    public override string RfExtChanFile( int chan ) { return ""; }
    public override string RfExtChanFile( int chan, string newValue ) { return RfExtChanFile(chan); }
    /// <summary>
    /// The asynchronous start request does nothing in the fallback, so no completion follows.
    /// </summary>
    public override void StartCalibrate() {}
    public override void StartExtCalibrate( string filename, double srcPower, int chan ) {}
    public override bool UseExtConverter { get {return false;} set {return;} }		
  }
}
