/*
 * Exposes the collection of arbitrary sources: ArbSource items reachable by index or name, the
 * active source and its index, and collection-wide settings. RealItem routes
 * AnalyzerBaseCollection's untyped Item and its enumerator to the typed Item(int), so foreach asks
 * for indices 1 through Count. ArbSourcesSafe reports Count 0, so such a loop yields nothing,
 * while each of its lookups builds a fresh ArbSourceSafe with an empty name.
 */
using System;
using System.Windows.Forms;

namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// Summary description for ArbSources.
	/// </summary>
	public class ArbSources : AnalyzerBaseCollection
  {
    public enum SamplingModelType
    {
      MaxFidelity,
      MinMemory
    }

    internal ArbSources() {}
    internal ArbSources( Application oApp ) :  base( oApp )
    {}

    public virtual ArbSource ActiveArbSource 
    { 
      get { throw new NotImplementedException(); }
    }
    public virtual int ActiveIndex 
    { 
      get { throw new NotImplementedException(); }
      set { throw new NotImplementedException(); }
    }
    public virtual bool IsValidDataReg( int register )
    {
      throw new NotImplementedException();
    }
    public virtual bool IsValidRecording( Inputs.ChannelConfigType chanToSave )
    {
      throw new NotImplementedException();
    }
    public virtual ArbSource Item( int index )
    {
      throw new NotImplementedException();
    }
    /// <summary>
    /// The base Item(int) returns object and calls RealItem; this override sends the call to the
    /// typed Item(int), which ArbSourcesSafe replaces, so a call made through an
    /// AnalyzerBaseCollection reference still reaches the derived lookup.
    /// </summary>
    protected override object RealItem( int index ) { return Item(index); }
    /// <summary>
    /// Description for the collection
    /// </summary>
    [System.Runtime.CompilerServices.IndexerName("IndexerName")]
      public ArbSource this[int index] 
    {
      // The IndexerName attribute renames this indexer from the default Item, which would clash
      // with the Item methods; C# requires both indexers in this class to carry the same name, so
      // changing one means changing the other.
      get {   return Item(index);   }
    }
    public virtual ArbSource Item( string name )
    {
      throw new NotImplementedException();
    }
    [System.Runtime.CompilerServices.IndexerName("IndexerName")]
      public ArbSource this[string key]
    {
      // Forwards to Item(string), so lookup by name behaves as that overload does in the runtime
      // class.
      get {   return Item(key);   }
    }
    public virtual ArbSource NewArbSource()
    {
      throw new NotImplementedException();
    }
    public virtual void RemoveAll()
    {
      throw new NotImplementedException();
    }
    public virtual SamplingModelType SamplingModel
    {
      get { throw new NotImplementedException(); }
      set { throw new NotImplementedException(); }
    }
    public virtual bool WindowEnds 
    { 
      get { throw new NotImplementedException(); }
      set { throw new NotImplementedException(); }
    }
	}

  /// <summary>
  /// Overloaded class returning dummy values when there is error in IDL instantiation
  /// </summary>
  internal class ArbSourcesSafe : ArbSources 
  {
    internal ArbSourcesSafe( Application oApp ) : base( oApp )
    {}
    public override ArbSource ActiveArbSource { get { return new ArbSourceSafe(_oApp,"");} }
    public override int ActiveIndex { get { return 0; } set {return;} }
    public override int Count { get { return 0; } }
    public override bool IsValidDataReg( int register ) { return false; }
    public override bool IsValidRecording( Inputs.ChannelConfigType chanToSave ) { return false; }
    /// <summary>
    /// Every call returns a new ArbSourceSafe with an empty name, whatever the index or name, as
    /// Item(string), NewArbSource and ActiveArbSource also do, so two lookups never yield the same
    /// instance.
    /// </summary>
    public override ArbSource Item( int index ) {return new ArbSourceSafe(_oApp,"");}
    public override ArbSource Item( string name ) { return new ArbSourceSafe(_oApp,"");}
    public override ArbSource NewArbSource() { return new ArbSourceSafe(_oApp,"");}
    public override void RemoveAll() {}
    public override SamplingModelType SamplingModel 
    { 
      // Reads as MinMemory (value 1), not the zero-valued MaxFidelity.
      get { return SamplingModelType.MinMemory; }
      set {return;}
    }
    public override bool WindowEnds { get { return false; } set {return;} }
  }
}
