using System;
using Ivi.Visa.Interop;

namespace Agilent.Vsa.Instrument
    {
#if NDOC
    /// <summary>
    /// A collection class that gives control of all trace objects.
    /// </summary>
#endif
	public class Traces : AnalyzerBaseCollection
        {
        #region Constructor

        internal Traces() { }
        internal Traces(Application oApp) : base(oApp) { }

        #endregion //Constructor

        #region Traces

#if NDOC
        /// <summary>
        /// Gets and sets the ActiveTrace index.
        /// </summary>
#endif
        public virtual int ActiveIndex
            {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
            }

#if NDOC
        /// <summary>
        /// Gets the active Trace object.
        /// </summary>
#endif
		public virtual Trace ActiveTrace
			{
			get { throw new System.NotImplementedException(); }
			}

#if NDOC
        /// <summary>
        /// Gets and sets the display of the trace annotation
        /// </summary>
#endif
        public virtual bool AnnotationVisible
			{
			get { throw new System.NotImplementedException(); }
			set { throw new System.NotImplementedException(); }
			}

#if NDOC
        /// <summary>
        /// Copies the marker data to the Clipboard as a text string in a tab-delimited format.
        /// </summary>
#endif
        public virtual void CopyMarkersToClipboard()
            { throw new System.NotImplementedException(); }

#if NDOC
        /// <summary>
        /// Gets and sets the grid display on/off status.
        /// </summary>
#endif
        public virtual bool GridVisible
			{
			get { throw new System.NotImplementedException(); }
			set { throw new System.NotImplementedException(); }
			}

#if NDOC
        /// <summary>
        /// Item method.
        /// </summary>
#endif
		public virtual Trace Item(int index)
			{ throw new System.NotImplementedException(); }

        protected override object RealItem(int index)
            { return Item(index); }

#if NDOC
        /// <summary>
        /// Gets a Trace object.
        /// </summary>
        /// <param name="index">The desired index value.</param>
#endif
        [System.Runtime.CompilerServices.IndexerName("IndexerName")]
        public Trace this[int index]
			{
            get { return Item(index); }
			}

#if NDOC
        /// <summary>
        /// Gets and sets the current trace arrangement.
        /// </summary>
#endif
        public virtual LayoutType Layout
			{
			get { throw new System.NotImplementedException(); }
			set { throw new System.NotImplementedException(); }
			}

#if NDOC
        /// <summary>
        /// Normalizes and scales the display around the screen reference level.
        /// </summary>
#endif
        public virtual void ScaleAuto()
            { throw new System.NotImplementedException(); }

#if NDOC
        /// <summary>
        /// Gets and sets the ShowAllPoints on/off state.
        /// </summary>
#endif
        public virtual bool ShowAllPoints
            {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
            }

#if NDOC
        /// <summary>
        /// Gets and sets the X center frequency to peak to component to zero offset.
        /// </summary>
#endif
        public virtual bool XCenterFreq
            {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
            }

        #endregion //Traces

        #region Enumerations

#if NDOC
        /// <summary>
        /// Specifies the trace layout.
        /// </summary>
#endif
        public enum LayoutType
            {
            Single = 0,

            Stack2,

            Stack4,

            Quad4,

            Grid2x2 = Quad4,

            Stack3,

            Stack6,

            Grid2x3,

            Grid3x2
            };

        #endregion //Enumerations
        }

internal class TracesSafe : Traces
    {
	#region Constructor

	internal TracesSafe(Application oApp) : base(oApp) { }

	#endregion //Constructor

	#region Public Methods

	public override int ActiveIndex
		{
		get { return 0; }
		set { }
		}

	public override Trace ActiveTrace
		{
		get { return (TraceSafe)CachedObject(typeof(TraceSafe), ActiveIndex); }
		}

    public override bool AnnotationVisible
    	{
		get { return false; }
		set { }
    	}

    public override void CopyMarkersToClipboard()
        { }

	public override int Count
		{
		get { return 0; }
		}

	public override bool GridVisible
		{
		get { return false; }
		set { }
		}

	public override Trace Item(int index)
		{ return (TraceSafe)CachedObject(typeof(TraceSafe), index); }

	public override LayoutType Layout
		{
		get { return LayoutType.Single; }
		set { }
		}

	public override void ScaleAuto()
		{ }

	public override bool ShowAllPoints
		{
		get { return false; }
		set { }
		}

	public override bool XCenterFreq
		{
		get { return false; }
		set { }
		}

	#endregion //Public Methods
	}
}
