using System.Windows.Forms;
using System.Diagnostics;

namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// Summary description for LimitLine.
	/// </summary>
	public class LimitLine : Agilent.Vsa.Instrument.AnalyzerBase
	{
    /// <summary>
    /// The test and line names together identify this line; both stay empty for an object made
    /// without them.
    /// </summary>
    protected string _testName = "";
    protected string _lineName = "";
		internal LimitLine() : base()
		{}
    /// <summary>
    /// The names are stored exactly as passed, with no check for null or empty.
    /// </summary>
    internal LimitLine(Application oApp, string testName, string lineName) : base(oApp)
		{
		  _testName = testName;
		  _lineName = lineName;
		}

    public enum DisplayType
    {
      Limit,
      Margin,
      Both
    }

    public enum DomainType
    {
      Time,
      Frequency
    }

    public enum DrawType
    {
      OneLine,
      ConnectedPoints
    }

    public enum TraceFailType
    {
      TraceColor,
      FailColor
    }

    public enum XReferenceType
    {
      Absolute,
      Relative
    }

    public enum YFormatType
    {
      Linear,
      Log
    }

    /// <summary>
    /// Relative, User and Trace each take the Y reference from something other than a fixed value,
    /// unlike Absolute.
    /// </summary>
    public enum YReferenceType
    {
      Absolute,
      Relative,
      User,
      Trace
    }

    /// <summary>
    /// Upper and Lower choose which side of the line counts as a failure.
    /// </summary>
    public enum YSideType
    {
      Upper,
      Lower
    }

    public enum YUnitType
    {
      Auto,
      Peak,
      Rms,
      Power,
      MilliRms
    }

    /// <summary>
    /// Adds a point to the limit line.
    /// </summary>
    public virtual int AddPoint(double newX, double newY, bool newConnect)
    {
      throw new System.NotImplementedException();
    }

    /// <summary>
    /// Adds the given points to the limit line.
    /// </summary>
    public virtual void AddPoints(double[] newX, double[] newY, bool[] newConnect)
    {
      throw new System.NotImplementedException();
    }

    /// <summary>
    /// Gets the connect flag of each point.
    /// </summary>
    public virtual bool[] ConnectPoints
    {
      get { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets the number of points in the limit line.
    /// </summary>
    public virtual int Count
    {
      get { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets or sets the display.
    /// </summary>
    public virtual DisplayType Display
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets or sets whether the limit line is enabled.
    /// </summary>
    public virtual bool Enable
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets or sets the line draw.
    /// </summary>
    public virtual DrawType LineDraw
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
    /// Loads the limit line from the given file.
    /// </summary>
    public virtual void RecallFile(string sFileName)
    {
      throw new System.NotImplementedException();
    }

    /// <summary>
    /// Removes all points from the limit line.
    /// </summary>
    public virtual void RemoveAllPoints()
    {
      throw new System.NotImplementedException();
    }

    /// <summary>
    /// Removes the point at the given index.
    /// </summary>
    public virtual void RemovePoint(int inx)
    {
      throw new System.NotImplementedException();
    }

    /// <summary>
    /// Saves the limit line to the given file.
    /// </summary>
    public virtual void SaveFile(string sFileName)
    {
      throw new System.NotImplementedException();
    }

    /// <summary>
    /// Replaces the point at the given index.
    /// </summary>
    public virtual int SetPoint(int inx, double newX, double newY, bool newConnect)
    {
      throw new System.NotImplementedException();
    }

    /// <summary>
    /// Replaces the points of the limit line with the given points.
    /// </summary>
    public virtual void SetPoints(double[] newX, double[] newY, bool[] newConnect)
    {
      throw new System.NotImplementedException();
    }

    /// <summary>
    /// Gets or sets the trace fail.
    /// </summary>
    public virtual TraceFailType TraceFail
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets or sets the x domain.
    /// </summary>
    public virtual DomainType XDomain
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets the X values of the points.
    /// </summary>
    public virtual double[] XPoints
    {
      get { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets or sets the x reference.
    /// </summary>
    public virtual XReferenceType XReference
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets the x unit name.
    /// </summary>
    public virtual string XUnitName
    {
      get { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets or sets the y format.
    /// </summary>
    public virtual YFormatType YFormat
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets or sets the y margin.
    /// </summary>
    public virtual double YMargin
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets the y margin unit name.
    /// </summary>
    public virtual string YMarginUnitName
    {
      get { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets the Y values of the points.
    /// </summary>
    public virtual double[] YPoints
    {
      get { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets or sets the y reference.
    /// </summary>
    public virtual YReferenceType YReference
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets or sets the y reference trace.
    /// </summary>
    public virtual string YReferenceTrace
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets or sets the y reference user.
    /// </summary>
    public virtual double YReferenceUser
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets or sets the y side.
    /// </summary>
    public virtual YSideType YSide
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets or sets the y unit.
    /// </summary>
    public virtual YUnitType YUnit
    {
      get { throw new System.NotImplementedException(); }
      set { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets the y unit name.
    /// </summary>
    public virtual string YUnitName
    {
      get { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// Gets the y unit name absolute.
    /// </summary>
    public virtual string YUnitNameAbsolute
    {
      get { throw new System.NotImplementedException(); }
    }
  }
}
