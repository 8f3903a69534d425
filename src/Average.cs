/*
 * Exposes averaging settings (count, style, update rate and flags) as virtual properties that
 * throw NotImplementedException in the base. AverageSafe overrides each one to return zero, false
 * or StyleType.None and to drop assigned values, so reading a property back after setting it still
 * returns that default.
 */
using System;

namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// Summary description for Average.
	/// </summary>
  public class Average : AnalyzerBase
  {
		// enums -------------------------------------------------------
    /// <summary>
    /// Available Average Types.
    /// </summary>
		public enum StyleType
		{
			/// <summary>
			/// Members take implicit values from 0, so None = 0 and MinPeakHold = 6; inserting a
			/// member shifts the number of every member after it.
			/// </summary>
			None,
			RMS,
			ExpRMS,
			Time,
			ExpTime,
			PeakHold,
      MinPeakHold
		}

    internal Average () {}
    internal Average ( Application oApp ) : base( oApp )
    {}

    public virtual int Count 
    { 
      get { throw new NotImplementedException(); }
      set { throw new NotImplementedException(); }
    }
    public virtual bool Fast 
    { 
      get { throw new NotImplementedException(); }
      set { throw new NotImplementedException(); }
    }
    public virtual bool Repeat 
    { 
      get { throw new NotImplementedException(); }
      set { throw new NotImplementedException(); }
    }
    public virtual bool ResetOnContinue 
    { 
      get { throw new NotImplementedException(); }
      set { throw new NotImplementedException(); }
    }
    public virtual StyleType Style 
    { 
      get { throw new NotImplementedException(); }
      set { throw new NotImplementedException(); }
    }
    public virtual int UpdateRate 
    { 
      get { throw new NotImplementedException(); }
      set { throw new NotImplementedException(); }
    }
    public virtual bool UpdateRateIsCount 
    { 
      get { throw new NotImplementedException(); }
      set { throw new NotImplementedException(); }
    }
  }

  /// <summary>
  /// Overloaded class returning dummy values when there is error in IDL instantiation
  /// </summary>
  internal class AverageSafe : Average 
  {
    internal AverageSafe( Application oApp ) : base( oApp )
    {}
    public override int Count { get { return 0; } set {return;} }
    public override bool Fast { get { return false; } set {return;} }
    public override bool Repeat { get { return false; } set {return;} }
    public override bool ResetOnContinue { get { return false; } set {return;} }
    /// <summary>
    /// Style reads as None, the member whose value is 0, matching the zero that Count and
    /// UpdateRate return.
    /// </summary>
    public override StyleType Style { get { return StyleType.None; } set {return;} }
    public override int UpdateRate { get { return 0; } set {return;} }
    public override bool UpdateRateIsCount { get { return false; } set {return;} }
  }
}
