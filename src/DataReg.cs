using System;

namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// Summary description for Registers.
	/// </summary>
	public class DataReg : AnalyzerBase 
  {
    /// <summary>
    /// The default is -1 when no index has been given. The value is kept as a short.
    /// </summary>
    protected short _index = -1;

    internal DataReg()
    {}
    internal DataReg( Application oApp, int index ): base( oApp )
    {
      // The cast truncates to 16 bits, so an index outside the short range wraps to a different
      // value without an error.
      _index = (short)index;
    }

	  public virtual bool IsEmpty 
	  { 
	    get { throw new NotImplementedException(); }
	  }
	  public virtual void RecallFile( string filename, string format )
    {
      throw new NotImplementedException();
    }
    public virtual void Remove()
    {
      throw new NotImplementedException();
    }

  }
  /// <summary>
  /// Overloaded class returning dummy values when there is error in IDL instantiation
  /// </summary>
  internal class DataRegSafe : DataReg 
  {
    /// <summary>
    /// The index still passes through the base cast to short.
    /// </summary>
    internal DataRegSafe( Application oApp, int index ):base( oApp, index ) 
    {}
    /// <summary>
    /// The fallback reports the register as not empty even though it holds no data.
    /// </summary>
    public override bool IsEmpty { get { return false; } }
    public override void RecallFile( string filename, string format ) {}
    public override void Remove() {}
  }

	/// <summary>
	/// This is a 1-based register collection that inherits enumeration from AnalyzerBaseCollection.
	/// </summary>
	public class DataRegs : AnalyzerBaseCollection
	{
    internal DataRegs() {}
    internal DataRegs( Application oApp ) :  base( oApp )
    {}
    /// <summary>
    /// Returns the DataReg object, based on index.
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    public virtual DataReg Item( int index )
    {
      throw new NotImplementedException();
    }

    /// <summary>
    /// This override sends foreach through the typed Item.
    /// </summary>
    protected override object RealItem( int index ) { return Item(index); }
    /// <summary>
    /// Index overloaded.  
    /// </summary>
    [System.Runtime.CompilerServices.IndexerName("IndexerName")]
      public DataReg this[int index] 
    {
      get { return Item(index); }
    }
    /// <summary>
    /// Remove all datareg files.
    /// </summary>
    public virtual void RemoveAll()
    {
      throw new NotImplementedException();
    }
	}

	/// <summary>
  /// Overloaded class returning dummy values when there is error in IDL instantiation
  /// </summary>
  internal class DataRegsSafe : DataRegs 
  {
    internal DataRegsSafe( Application oApp ):base( oApp ) {}
    public override int Count { get { return 0; } }
    /// <summary>
    /// Count is zero, but a direct Item call still returns a register object obtained through
    /// CachedObject.
    /// </summary>
    public override DataReg Item( int index ) { return (DataRegSafe)CachedObject(typeof(DataRegSafe), index); }
    public override void RemoveAll() {}
  }	
	
}
