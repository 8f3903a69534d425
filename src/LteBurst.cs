using System.Windows.Forms;

namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// Summary description for LteBurst.
	/// </summary>
	public class LteBurst : Agilent.Vsa.Instrument.AnalyzerBase
	{
    /// <summary>
    /// Position of this burst within its collection; it stays -1 on an unattached instance.
    /// </summary>
    protected int _index = -1;
		
    internal LteBurst() : base()
		{}
    internal LteBurst(Application oApp, int index) : base(oApp)
		{
		  _index = index;
		}

    /// <summary>
    /// Numbering starts at 1, so the default value 0 names no format.
    /// </summary>
    public enum ModFmtType
    {
      QPSK = 1,
      QAM16 = 2,
      QAM64 = 3
    }

    /// <summary>
    /// Gets or sets whether it is active.
    /// </summary>
    public virtual bool Active
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets the index.
    /// </summary>
    public virtual int Index
    {
      get { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets or sets the mod type.
    /// </summary>
    public virtual ModFmtType ModType
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets or sets the name.
    /// </summary>
    public virtual string Name
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets the last resource block at the given index.
    /// </summary>
    public virtual int RBEnd(int index)
    {
      throw new System.NotImplementedException();
    }

    /// <summary>
    /// Sets the last resource block at the given index.
    /// </summary>
    public virtual void RBEnd(int index, int newval)
    {
      throw new System.NotImplementedException();
    }

    /// <summary>
    /// Gets the first resource block at the given index.
    /// </summary>
    public virtual int RBStart(int index)
    {
      throw new System.NotImplementedException();
    }

    /// <summary>
    /// Sets the first resource block at the given index.
    /// </summary>
    public virtual void RBStart(int index, int newval)
    {
      throw new System.NotImplementedException();
    }

    /// <summary>
    /// Gets the last slot at the given index.
    /// </summary>
    public virtual int SlotEnd(int index)
    {
      throw new System.NotImplementedException();
    }

    /// <summary>
    /// Sets the last slot at the given index.
    /// </summary>
    public virtual void SlotEnd(int index, int newval)
    {
      throw new System.NotImplementedException();
    }

    /// <summary>
    /// Gets the first slot at the given index.
    /// </summary>
    public virtual int SlotStart(int index)
    {
      throw new System.NotImplementedException();
    }

    /// <summary>
    /// Sets the first slot at the given index.
    /// </summary>
    public virtual void SlotStart(int index, int newval)
    {
      throw new System.NotImplementedException();
    }
  }
}
