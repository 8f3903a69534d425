namespace Agilent.Vsa.Instrument
{
    /// <summary>
    /// Represents the application.  Use this object to access other objects.
    /// </summary>
    public abstract partial class Application : AnalyzerBase
    {
        /// <summary>
        /// Build number of the application.
        /// </summary>
        public virtual string Build { get { throw new System.NotImplementedException(); } }

        /// <summary>
        /// Calibration object for VSA measurement product.
        /// </summary>
        public virtual Calibration Calibration { get { return Measurement.Calibration; } }

        /// <summary>
        /// Number of applications currently running.
        /// </summary>
        public abstract int Count { get; }

        /// <summary>
        /// Data Registers object for VSA measurement product.
        /// </summary>
        public virtual DataRegs DataRegs { get { return Measurement.DataRegs; } }

        /// <summary>
        /// Presets the state of the application.
        /// </summary>
        public abstract void Default();

        /// <summary>
        /// Display object.
        /// </summary>
        public abstract Display Display { get; }

        /// <summary>
        /// Whether the user can exit the application.
        /// </summary>
        public abstract bool ExitEnable { get; set; }

        /// <summary>
        /// Frequency object.
        /// </summary>
        public virtual Frequency Frequency { get { return Measurement.Frequency; } }

        /// <summary>
        /// Hardware object for VSA measurement product.
        /// </summary>
        public virtual Hardware Hardware { get { return Measurement.Hardware; } }

        /// <summary>
        /// Inputs object.
        /// </summary>
        public virtual Inputs Inputs { get { return Measurement.Inputs; } }

        /// <summary>
        /// Application object, based on index.
        /// </summary>
        public virtual Application Item(int index) { throw new System.NotImplementedException(); }

        /// <summary>
        /// License object.
        /// </summary>
        public abstract License License { get; }

        /// <summary>
        /// Limit tests collection.
        /// </summary>
        public virtual LimitTests LimitTests { get { throw new System.NotImplementedException(); } }

        /// <summary>
        /// Macros object.
        /// </summary>
        public virtual Macros Macros { get { throw new System.NotImplementedException(); } }

        /// <summary>
        /// Math functions collection.
        /// </summary>
        public virtual MathFuncs MathFuncs { get { throw new System.NotImplementedException(); } }

        /// <summary>
        /// Measurement object.
        /// </summary>
        public abstract Measurement Measurement { get; }

        /// <summary>
        /// Enables or disables the messages normally shown on the status bar.
        /// </summary>
        public abstract bool MessageEnable { get; set; }

        /// <summary>
        /// Plugins object.
        /// </summary>
        public virtual Plugins Plugins { get { throw new System.NotImplementedException(); } }

        /// <summary>
        /// Exits the application.
        /// </summary>
        public abstract void Quit();

        /// <summary>
        /// Refreshes the count of open applications.
        /// </summary>
        public abstract void RefreshCount();

        /// <summary>
        /// Application window title bar text.
        /// </summary>
        public abstract string Title { get; set; }

        /// <summary>
        /// Whether the Tools menu and toolbar are enabled.
        /// </summary>
        public abstract bool ToolsEnable { get; set; }

        /// <summary>
        /// Version number of the application.
        /// </summary>
        public abstract string Version { get; }

        /// <summary>
        /// Whether the application window is visible.
        /// </summary>
        public abstract bool Visible { get; set; }

        /// <summary>
        /// Handle of the application window.
        /// </summary>
        public abstract int WindowHandle { get; }
    }
}
