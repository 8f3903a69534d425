using System;
using System.Collections;

namespace Agilent.Vsa.Instrument
{
  /// <summary>
	/// Summary description for AnalyzerBaseCollection.
	/// </summary>
  public class AnalyzerBaseCollection : AnalyzerBase, IEnumerable
  {
    /// <summary>
    /// Method that allows iteration through a collection with
    ///   a foreach statement.
    /// </summary>
    /// <returns></returns>
    public IEnumerator GetEnumerator()
    {
      // A new enumerator is created on each call, so nested or repeated foreach loops do not share
      // a position.
      return new ColEnumerator(this);
    }

    internal AnalyzerBaseCollection() {}
    internal AnalyzerBaseCollection( Application oApp ) : base( oApp )
    {}

    /// <summary>
    /// Returns the number of objects in the collection
    /// </summary>
    public virtual int Count {get {throw new NotImplementedException();}}

    /// <summary>
    /// Returns the AnalyzerBase object, based on index.
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    public virtual object Item( int index ) { return RealItem(index); }

    /// <summary>
    /// For overload when enumeratoring collection in C# with
    /// foreach statement.  
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    protected virtual object RealItem( int index )  
    { throw new NotImplementedException(); }

    /// <summary>
    /// This enumerator reads through Item, which forwards to RealItem. Derived collections must
    /// override RealItem, or enumeration throws.
    /// </summary>
    private class ColEnumerator : System.Collections.IEnumerator
    {
      private AnalyzerBaseCollection _col;
      /// <summary>
      /// The index starts at zero, one before the first item, because MoveNext increments before
      /// Current is read.
      /// </summary>
      private int _index = 0;

      public void Reset()
      { _index = 0; }
      public object Current
      {
        get
        {
          // Any failure from Item is rethrown as InvalidOperationException, which is the exception
          // IEnumerator uses for an invalid position. The original exception is not kept.
          try
          { return _col.Item(_index); }
          catch
          { throw new InvalidOperationException(); }
        }
      }
      public bool MoveNext()
      {
        _index++;
        // Count is read again on every step, so items added or removed during a foreach change
        // where it stops. With a Count of zero, the loop body never runs.
        return (_index <= _col.Count);
      }
      
      public ColEnumerator( AnalyzerBaseCollection col )
      { _col = col; }
    }
  }
}
