using System.Windows.Forms;
using Medium;
using Medium.Display;
using System.Diagnostics;
using Medium.Pov.Visa;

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
  }
}
