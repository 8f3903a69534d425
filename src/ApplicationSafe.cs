using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace Agilent.Vsa.Instrument
{
    /// <summary>
    /// Represents an application.
    /// </summary>
    public class ApplicationSafe : Application
    {
        #region " Sub New "
        /// <summary>
        /// Initializes a new instance of the Application class.
        /// </summary>
        internal ApplicationSafe() : this(true){ }

        /// <summary>
        /// Calls Connect only when connectNow is true. Create passes false to the other types,
        /// which connect later through the static Connect overloads.
        /// </summary>
        internal ApplicationSafe(bool connectNow)
            : base()
        {
            if (connectNow)
            {
                Connect();
            }
        }
        #endregion

        #region " Base Method Overrides "

        /// <summary>
        /// Returns the number of applications currently running.
        /// </summary>
        /// <value>An Integer.</value>		
        public override int Count
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Connect the object model to a running instance of the application, or to a new running instance ifthere is not one already running.
        /// </summary>
		protected override void Connect()
		{
			// WindowHandle is 0 here, so the base lookup finds no real window. Any exception from
			// GetProcessById propagates to the caller.
			base.Connect();
		}

		/// <summary>
		/// Disconnect from the running instance of the application. This is normally called when you have no further need to access the application. Disconnect does not close the application.
		/// </summary>
		protected override void Disconnect()
		{
			base.Disconnect();
			// Forces a collection after disconnect so unreferenced wrappers release their objects
			// now instead of at an arbitrary later point.
			GC.Collect();	// flush out any objects we have cached
		}

        /// <summary>
        /// Preset the state of the application. 
        /// </summary>
        public override void Default()
        {}

        /// <summary>
        /// Exit the VSA application. If any files are open when calling Quit - for example, a recording or a waveform - the VSA application displays a dialog that allows you to save those changes before the VSA application exits.
        /// </summary>
        public override void Quit()
        {}

        /// <summary>
        /// Returns the build number of the VSA application.
        /// </summary>
        /// <value>A String that returns the build number.</value>		
        public override string Build
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Returns the version number of the VSA application.
        /// </summary>
        /// <value>A String that returns the version number.</value>		
        public override string Version
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Shows or hides the calibration dialog.
        /// </summary>
        /// <param name="sTitle">The dialog title.</param>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public override void ShowCalibrationDialogChans(string sTitle, int nChans)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public override void ShowRecInfoDialog()
        {
        }

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		protected override void ShowDialog( string dialogName, string dialogTitle)
		{
		}

        /// <summary>
        /// Represents the top level of the objects in the instrument automation model.
        /// </summary>
        /// <remarks>See Also
        ///    <seealso cref="Agilent.Vsa.Instrument.Application">Object Home</seealso>
        /// </remarks>
        /// <value>A Object.</value>		
        public override Measurement Measurement
        {
            get
            {
                // Cached sub-objects are the Safe variants that return default values; they are
                // stored under the base type name.
                return (Measurement)CachedObject(typeof(MeasurementSafe));
            }
        }

        /// <summary>
        /// Represents the Display object.
        /// </summary>
        /// <remarks>See Also
        ///    <seealso cref="Agilent.Vsa.Instrument.Application">Object Home</seealso>
        /// </remarks>
        /// <value>A Object.</value>		
        public override Display Display
        {
            get
            {
                return (Display)CachedObject(typeof(DisplaySafe));
            }
        }

        /// <summary>
        /// Represents the MathFuncs object.
        /// </summary>
        /// <remarks>See Also
        ///    <seealso cref="Agilent.Vsa.Instrument.Application">Object Home</seealso>
        /// </remarks>
        /// <value>A Object.</value>		
        public override MathFuncs MathFuncs
        {
            get
            {
                return (MathFuncs)CachedObject(typeof(MathFuncsSafe));
            }
        }

        /// <summary>
        /// Represents the License object.
        /// </summary>
        /// <remarks>See Also
        ///    <seealso cref="Agilent.Vsa.Instrument.Application">Object Home</seealso>
        /// </remarks>
        /// <value>A Object.</value>		
        public override License License
        {
            get
            {
                return (License)CachedObject(typeof(LicenseSafe));
            }
        }

        /// <summary>
        /// Represents the macros collection.
        /// </summary>
        /// <remarks>See Also
        ///    <seealso cref="Agilent.Vsa.Instrument.Application">Object Home</seealso>
        /// </remarks>
        /// <value>A Macros object.</value>		
        public override Agilent.Vsa.Instrument.Macros Macros
        {
            get
            {
                return (Macros)CachedObject(typeof(MacrosSafe));
            }
        }

        /// <summary>
        /// Enables or disables the display of all Instrument messages normally shown on the Status Bar.
        /// </summary>
        /// <value>A Boolean.</value>		
        public override bool MessageEnable
        {
            get
            {
                // Always false. WaitForMeasDone saves and restores this value, but the setter does
                // nothing.
                return false;
            }
            set
            { }
        }

        /// <summary>
        /// Specifies the application window’s title bar text.
        /// </summary>
        /// <value>A String.</value>		
        public override string Title
        {
            get
            {
                return "";
            }
            set
            {}
        }

        /// <summary>
        /// Indicates whether the Tools menu and Toolbar are enabled.
        /// </summary>
        /// <value>A Boolean.</value>		
        public override bool ToolsEnable
        {
            get
            {
                return false ;
            }
            set
            {}
        }

        /// <summary>
        /// Specifies whether the user can exit the Agilent VSA.
        /// </summary>
        /// <value>A Boolean.</value>		
        public override bool ExitEnable
        {
            get
            {
                return false ;
            }
            set
            {}
        }

        /// <summary>
        ///  Refreshes the count of open applications.
        /// </summary>
        public override void RefreshCount()
        {}

        /// <summary>
        /// Returns the handle of the application window.
        /// </summary>
        /// <value>An Integer.</value>		
        public override int WindowHandle
        {
            get
            {
                // Zero means no analyzer window, and Connect uses this value to look up the
                // process.
                return 0;
            }
        }


        /// <summary>
        /// Indicates whether the application window is visible.
        /// </summary>
        /// <value>A Boolean.</value>		
        public override bool Visible
        {
            get
            {
                return false;
            }
            set
            {}
        }

        /// <summary>
        /// Represents the Plugins object.
        /// </summary>
        /// <value>A Plugins object.</value>		
        public override Plugins Plugins
        {
            get
            {
                return (Plugins)CachedObject(typeof(PluginsSafe));
            }
        }

        /// <summary>
		/// SplashPipeName
		/// </summary>
		protected override string SplashPipeName
		{
			get
			{
				return "";
			}
		}        

        #endregion
    }
}
