/*
 * Describes one arbitrary source as a set of virtual members that throw NotImplementedException in
 * the base. ArbSourceSafe overrides each of them to return a fixed default (false, Invalid status,
 * empty name) and to ignore writes and actions. The name given at construction is kept in _name.
 */
using System;
using System.Windows.Forms;

namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// Summary description for ArbSource.
	/// </summary>
	public class ArbSource : AnalyzerBase 
  {
    /// <summary>
    /// Set from the two-argument constructor; it stays an empty string when the parameterless
    /// constructor is used.
    /// </summary>
    protected string _name = "";

    /// <summary>
    /// Normal Constructor
    /// </summary>
    internal ArbSource()
    {
    }

    /// <summary>
    /// Normal Trace constructor
    /// </summary>
    /// <param name="oApp"></param>
    /// <param name="name"></param>
    internal ArbSource( Application oApp, string name ) : base( oApp )
    {
       _name = name;
    }


    public virtual bool Active 
    { 
      get { throw new NotImplementedException(); }
      set { throw new NotImplementedException(); }
    }
    /// <summary>
    /// Valid is 0 and each other member is a single bit (0x01, 0x02, 0x04, 0x20), so a status such
    /// as LimitedTime | NoFilter = 0x05 can be held even though it matches no named member; with no
    /// Flags attribute, ToString of 0x05 prints the number.
    /// </summary>
    public enum ArbStatusType
    {
      Valid           = 0,
      LimitedTime     = 0x01,
      LimitedFreq     = 0x02,
      NoFilter        = 0x04,
      Invalid         = 0x20
    }
    public virtual ArbStatusType ArbStatus 
    { 
      get { throw new NotImplementedException(); }
    }
    public virtual bool IsShared 
    { 
      get { throw new NotImplementedException(); }
      set { throw new NotImplementedException(); }
    }
    public virtual string Name 
    { 
      get { throw new NotImplementedException(); }
      set { throw new NotImplementedException(); }
    }
    public virtual void Remove()
    {
      throw new NotImplementedException();
    }
    public virtual void SaveDataReg( int register )
    {
      throw new NotImplementedException();
    }
    public virtual void SaveRecording( Inputs.ChannelConfigType chanToSave ) 
    {
      throw new NotImplementedException();
    }
	}

  /// <summary>
  /// Overloaded class returning dummy values when there is error in IDL instantiation
  /// </summary>
  internal class ArbSourceSafe : ArbSource 
  {
    internal ArbSourceSafe( Application oApp, string name ) : base( oApp, name )
     {}
    public override bool Active { get { return false; } set {return;} }
    /// <summary>
    /// Reports Invalid (0x20) rather than Valid (0), so a caller testing for Valid treats this
    /// source as unusable.
    /// </summary>
    public override ArbStatusType ArbStatus { get { return ArbStatusType.Invalid; } }
    public override bool IsShared { get { return false; } set {return;} }
    public override string Name { get { return ""; } set {return;} }
    public override void Remove() {return;}
    public override void SaveDataReg( int register ) {return;}

    public override void SaveRecording( Inputs.ChannelConfigType chanToSave ) {return;}
  }
}
