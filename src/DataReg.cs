using System;

namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// Summary description for Registers.
	/// </summary>
	public partial class DataReg : AnalyzerBase 
  {
    /// <summary>
    /// The default is -1 when no index has been given. The value is kept as a short.
    /// </summary>
    protected short _index = -1;

    internal DataReg()
    {}
    /// <summary>
    /// Creates a data register object.
    /// </summary>
    /// <param name="oApp">Owning application.</param>
    /// <param name="index">One based register index.</param>
    internal DataReg( Application oApp, int index ): base( oApp )
    {
      // The cast truncates to 16 bits, so an index outside the short range wraps to a different
      // value without an error.
      _index = (short)index;
    }

	  /// <summary>
	  /// Is register empty?  (Cleared?)
	  /// </summary>
	  public virtual bool IsEmpty 
	  { 
	    get { throw new NotImplementedException(); }
	  }
	  /// <summary>
	  /// Restort from file
	  /// </summary>
	  /// <param name="filename">File to be recalled from.</param>
	  /// <param name="format">"CSV", "BIN", "CompCsv"</param>
	  public virtual void RecallFile( string filename, string format )
    {
      throw new NotImplementedException();
    }
    /// <summary>
    /// Remove Data from Register
    /// </summary>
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
	public partial class DataRegs : AnalyzerBaseCollection
	{
    internal DataRegs() {}
    /// <summary>
    /// Creates the data registers collection for an application.
    /// </summary>
    /// <param name="oApp">Owning application.</param>
    internal DataRegs( Application oApp ) :  base( oApp )
    {}
    /// <summary>
    /// Returns the DataReg object, based on index.
    /// </summary>
    /// <param name="index">One based index to the data register item.</param>
    /// <returns>Data register item.</returns>
    /// <exception cref="ArgumentOutOfRangeException">
    /// When index is out of range.
    /// </exception>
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
