using System;

namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// Summary description for Calibration.
	/// </summary>
	public class Calibration : AnalyzerBase 
  {
    internal Calibration() {}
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
    /// The paired overloads that take newValue act as setters that return a value. In the fallback
    /// they return the current default, not newValue.
    /// </summary>
    public virtual bool CrtnEnable 
    { 
      get { throw new NotImplementedException(); }
      set { throw new NotImplementedException(); }
    }
    public virtual double DcOffset( int chan )
    {
      throw new NotImplementedException();
    }
    public virtual double DcOffset( int chan, double newValue )
    {
      throw new NotImplementedException();
    }
    public virtual double Delay( int chan )
    {
      throw new NotImplementedException();
    }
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
    public virtual bool ExtConstChanEnable( int chan )
    {
      throw new NotImplementedException();
    }
    public virtual bool ExtConstChanEnable( int chan, bool newValue )
    {
      throw new NotImplementedException();
    }
    public virtual double ExtConverterBW 
    { 
      get { throw new NotImplementedException(); }
      set { throw new NotImplementedException(); }
    }
    public virtual double ExtConverterCF 
    { 
      get { throw new NotImplementedException(); }
      set { throw new NotImplementedException(); }
    }
    public virtual double ExtConverterIF 
    { 
      get { throw new NotImplementedException(); }
      set { throw new NotImplementedException(); }
    }
    public virtual double Gain( int chan )
    {
      throw new NotImplementedException();
    }
    public virtual double Gain( int chan, double newValue )
    {
      throw new NotImplementedException();
    }
    public virtual bool IfExtChanEnable( int chan )
    {
      throw new NotImplementedException();
    }
    public virtual bool IfExtChanEnable( int chan, bool newValue )
    {
      throw new NotImplementedException();
    }
    public virtual string IfExtChanFile( int chan )
    {
      throw new NotImplementedException();
    }
    public virtual string IfExtChanFile( int chan, string newValue )
    {
      throw new NotImplementedException();
    }

    public virtual bool MirrorFreq 
    { 
      get { throw new NotImplementedException(); }
      set { throw new NotImplementedException(); }
    }

    public virtual void QuickCalibrate()
    { throw new NotImplementedException(); }

    public virtual bool RfExtChanEnable( int chan )
    {
      throw new NotImplementedException();
    }
    public virtual bool RfExtChanEnable( int chan, bool newValue )
    {
      throw new NotImplementedException();
    }
    public virtual string RfExtChanFile( int chan )
    {
      throw new NotImplementedException();
    }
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
