using System;

namespace Agilent.Vsa.Instrument
{
	/// <summary>
	/// Summary description for ApplicationSa.
	/// </summary>
	/// 
	internal class ApplicationSa: Application
	{
		private AgtVsaScalar.Application  _oApp      = null;

		private bool                      _bCreated  = false;
		private bool                      _isSetTitle = false;
		private bool                      _connectErr = false;

		// key is the current key - empty if not available for connecting
		// assembly is used to find the module instance handle for licensing
		System.Reflection.Assembly _mainAssembly = null;

		internal ApplicationSa() : this (true)
		{
		}

		internal ApplicationSa(bool connectNow) : this(connectNow, null, "")
		{
		}

		private string _key = "";
		internal ApplicationSa(bool connectNow, System.Reflection.Assembly value1, string value2) 
		{
			_mainAssembly = value1;
			_key         = value2;

			if (connectNow)
				Connect ();
        }

		/// <summary>
		/// Connects lazily, but after a failed connect it returns null instead of retrying, until a
		/// later connect succeeds.
		/// </summary>
		internal AgtVsaScalar.Application obj
		{
			get
			{
				if (_oApp == null && !_connectErr)   // connect if needed
					Connect ();
				return _oApp;
			}
		}

		protected override void Connect()
		{
			Connect (0);
		}

		protected override void Connect(bool pollStatus, bool startNewCopy)
		{
			// note: 0 should be window handle
			Connect (0, pollStatus, startNewCopy);
		}

		protected override void Connect(bool pollStatus, bool startNewCopy, bool isInteractive)
		{
			// note: 0 should be window handle
			Connect (0, pollStatus, startNewCopy, isInteractive);
		}

		protected override void Connect(bool pollStatus) 
		{
			// note: 0 should be window handle
			Connect (0, pollStatus, false);
		}

		//override used for connecting to remote inst by handle
		protected override void Connect(int windowHandle)
		{
			Connect (windowHandle, true, false);
		}

		protected override void Connect(int windowHandle, bool pollStatus, bool startNewCopy)
	   {
			Connect (windowHandle, pollStatus, startNewCopy, false);
		}

		protected override void Connect(int windowHandle, bool pollStatus, bool startNewCopy, bool isInteractive)
		{
			// get anew copy if we need one
			bool bLicense = (_key.Length > 0);

			this._bCreated = false;

			// Given a window handle, it always attaches to an existing instance and never starts a
			// new copy.
			startNewCopy &= (windowHandle == 0);	// if window handle, no new copy
			// A licensed connection always creates its own instance and never attaches to a
			// running one.
			if (!bLicense && !startNewCopy)
			{
				try
				{
					this._oApp = (AgtVsaScalar.Application) 
									System.Runtime.InteropServices.Marshal.GetActiveObject ("AgtVsaScalar.Application");
				}
				catch
				{
					;
				}

				if (this._oApp != null && windowHandle != 0 &&
		        (this._oApp.WindowHandle != windowHandle))
				{
					//We don't want this, zero it out and try to find one with the correct
					//window handle.   Since we are using the same tlb, we can iterate
					//through the children to find the correct one.
					AgtVsaScalar.Application oAppOrig = this._oApp;

					this._oApp = null;
					// Child instances are indexed from 1 through Count.
					for (short s = 1; s <= oAppOrig.Count; s++)
					{
						if (oAppOrig [s].WindowHandle == windowHandle)
						{
							this._oApp = oAppOrig [s];
							break;
						}
					}

					// no match found
					if (this._oApp == null)
					{
						throw new System.ApplicationException (
							string.Format ("Could not find 89600 with window handle {0}", windowHandle));
	
					}
				}
			}
			
			if (this._oApp == null)
			{
				object oAppInst = null;

				try
				{
					// create a new object
					try
					{
						// The starting process ID stays registered only while the instance is
						// being created; finally clears it even when creation fails.
						RegisterStartingPID ();

						oAppInst = new AgtVsaScalar.ApplicationClass ();
						this._oApp = (AgtVsaScalar.Application)oAppInst;
						this._oApp.RefreshCount();

						this._bCreated = true;
					}
					catch
					{
						this._oApp = null;

						if (oAppInst != null)
						{
							try
							{
								// Quit is late-bound because the object may not have cast to the
								// interface.
								oAppInst.GetType().InvokeMember("Quit", 
									System.Reflection.BindingFlags.InvokeMethod,
									null, oAppInst, null);
							}
							catch
							{
								;
							}
						}
					}
				}
				finally
				{
					ClearStartingPID ();
				}
			}

			// An attached instance is checked with RefreshCount; if it fails, the connection is
			// treated as not found.
			if (this._oApp != null && !this._bCreated)
			{
				try
				{
					this._oApp.RefreshCount();
				}
				catch
				{
					this._oApp = null;
				}
			}

			if (this._oApp == null)
			{
				// Setting this stops the lazy obj getter from retrying.
				_connectErr = true;
				throw new System.Runtime.InteropServices.COMException ("Unable to create 89600 Spectrum Analyzer object");
			}

			if (bLicense)
			{
				// save away message enabled since KeyTo is not in the state machine
				// and therefore will return error dialogs.  turn messaging back on
				// afterwards
				bool bOldValue = this._oApp.MessageEnable;
				this._oApp.MessageEnable            = false;

				try
				{
					//Gets the ID of the process associated with this process
					int nPID  = System.Diagnostics.Process.GetCurrentProcess(). Id;
					//gets the Module handle used with the GUID to 
					//find the window
					System.Reflection.Module oThisModule = _mainAssembly.GetModules()[0];
					int   hInst    = System.Runtime.InteropServices.Marshal.GetHINSTANCE(oThisModule).ToInt32();
					this._oApp.License.KeyTo (nPID, hInst, _key);
				}
				catch (Exception e)
				{
					System.Console.WriteLine ("License Exception '{0}'", e.Message);

					try
					{
						this._oApp.Quit();
					}
					catch
					{
						;
					}

					this._oApp = null;
					_connectErr = true;
					throw new System.Runtime.InteropServices.COMException ("Unable to license 89600 Spectrum Analyzer object");
				}

				this._oApp.MessageEnable            = bOldValue;
			}
            
			_connectErr = false;
			base.Connect (pollStatus, startNewCopy, isInteractive);
		}

		protected override void Disconnect ()
		{
			if (this._oApp != null)
			{
				System.Diagnostics.Process hProcess;
				// The process handle is captured before base.Disconnect and Quit, so the process
				// can still be checked afterwards.
				hProcess               = ProcHandle;
			
				base.Disconnect();
			
				// tell the copy to take down if visible.  
				try
				{
					this.ExitEnable      = true;
				}
				catch
				{
					;
				}

				// Only an instance this object created is shut down; a shared one is left running
				// and visible.
				if (this._bCreated)
				{
					//do the quit, not part of state machine so do first
					//does not need to do anything more
					try
					{
						this._oApp.Quit();
					}
					catch
					{
						;
					}

					//give the application time to exit before checking process handle
					System.Threading.Thread.Sleep(500);

					// This takes down all helper processes too which is ok
					if (hProcess != null)
					{
						bool bExit;
						try 
						{
							bExit = hProcess.HasExited;
						}
						catch 
						{
							bExit = false;
						}

						// Escalation goes from Quit to CloseMainWindow to Kill, with a 500 ms wait
						// between steps.
						if (!bExit)
						{
							try
							{
								hProcess.CloseMainWindow ();
								System.Threading.Thread.Sleep (500);

								try 
								{
									bExit = hProcess.HasExited;
								}
								catch 
								{
									bExit = false;
								}

								if (!bExit)
								{
									// has not exited - jerk it out
									hProcess.Kill ();
								}
							}
							catch
							{ };
						}
					}
				}
				else
				{
					// not created means they were shared which
					// means they should be left around visible
					// and without the title set.

					// put the tools back on
					try
					{
						this.ToolsEnable   = true;
					}
					catch
					{
						;
					}

					// put the title back
					try
					{
						if (this._isSetTitle)
							this.Title = "";
					}
					catch
					{
						;
					}


					try
					{
 						this.Visible       = true;
					}
					catch
					{
						;
					}
				}

				try
				{
					ReleaseComObject (this._oApp, "oApp");
				}
				catch
				{
					;
				}
				this._oApp = null;

			}

			// Collects garbage so that released COM wrappers are finalized promptly.
			System.GC.Collect();
		}

		protected override string SplashPipeName
		{
			get
			{ return "AgtVsaScalar.BootLog"; }
		}

		protected override string UserKey
		{
			get { return "Software\\Agilent\\VSA\\VsaScalar"; }
		}

		// Application
		public override string Build
		{
			get
			{ 
				return this.obj.Build;
			}
		}

        public override object COMhandle
        { 
			get
			{ 
				// Returns the field without connecting, so it can be null.
				return this._oApp;
			}
		}

        public override int Count
        {
			get
			{ 
				return this.obj.Count;
			}
		}

        public override void Default()
        { 
			this.obj.Default();
		}

        public override Display Display
        {
			get
			{ 
				return (DisplaySa) this.CachedObject (typeof (DisplaySa));
			}
		}

        public override bool ExitEnable
        { 
			get
			{ 
				return this.obj.ExitEnable;
			}
			set
			{ 
				this.obj.ExitEnable = value;
			}
		}

        public override License License
        {
			get
			{ 
				return (LicenseSa) this.CachedObject (typeof (LicenseSa));
			}
		}

        public override Macros Macros
        {
			get
			{
				return (MacrosSa) this.CachedObject (typeof (MacrosSa));
			}
		}

        public override MathFuncs MathFuncs
        {
			get
			{ 
				return (MathFuncsSa) this.CachedObject (typeof (MathFuncsSa));
			}
		}

        public override Measurement Measurement
        {
			get
			{ 
				return (MeasurementSa) this.CachedObject (typeof (MeasurementSa));
			}
		}

        public override bool MessageEnable
        { 
			get
			{ 
				return this.obj.MessageEnable; 
			}
			set
			{ 
				this.obj.MessageEnable = value; 
			}
		}

        public override Plugins Plugins
        {
			get
			{
				return (PluginsSa) this.CachedObject (typeof (PluginsSa));
			}
		}

        public override void Quit()
        { 
			// Status polling is stopped before Quit so that it does not call into the closing
			// instance.
			this.PollStatus = false;
			this.obj.Quit();
		}

        public override void RefreshCount()
        { 
			this.obj.RefreshCount();
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public override void ShowCalibrationDialogChans(string sTitle, int nChans)
		{
			// The dialog path and channel count are passed straight through; the count must fit a
			// short.
			this.obj.ShowDialogTitleChanTab ("UTILITIES,CALIBRATION", sTitle, (short) nChans, 0, true);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override void ShowDialog(string dialogName, string dialogTitle)
		{
			this.obj.ShowDialogTitle (dialogName, dialogTitle, true);
		}

        public override string Title
        {
			get
			{ 
				return this.obj.Title;				
			}
			set
			{
				this.obj.Title = value;
				this._isSetTitle = true;
			}
		}

        public override bool ToolsEnable
        { 
			get
			{ 
				return this.obj.ToolsEnable;
			}
			set
			{ 
				this.obj.ToolsEnable = value;
			}
		}

        public override string Version
        {
			get
			{ 
				return this.obj.Version;
			}
		}

        public override bool Visible
        { 
			get
			{ 
				return this.obj.Visible;
			}
			set
			{
				this.obj.Visible = value;
			}
		}

        public override int WindowHandle
        {
			get
			{ 
				return this.obj.WindowHandle;
			}
		}
        

	}
}
