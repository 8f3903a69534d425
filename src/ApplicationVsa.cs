/*
 * Connects to the 89600 VSA COM application and presents it as the Application abstraction. Every
 * Connect overload ends in the four-argument form. Without a license key and without startNewCopy,
 * it attaches to a running instance, optionally the one with a given window handle. Otherwise, or
 * if attaching finds nothing, it creates a new instance, licenses it when a key is set, and saves
 * then clears AutoCal for non-interactive sessions. Disconnect undoes this per case: a created
 * instance is quit and if needed killed, an attached one is handed back usable. Members and
 * sub-objects read through obj, which connects on first use.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Diagnostics;

namespace Agilent.Vsa.Instrument
{
	internal class ApplicationVsa : Application
	{
		/// <summary>
		/// Null before a successful connect, after a failed one and after Disconnect.
		/// </summary>
		private AgtVsaVector.Application _oApp;
		/// <summary>
		/// True only when this object created the VSA instance; Disconnect uses it to choose
		/// between shutting the process down and handing the instance back.
		/// </summary>
		private bool _bCreated=false;
		/// <summary>
		/// Set by the Title setter so Disconnect clears only a title this object wrote.
		/// </summary>
		private bool _isSetTitle=false;
		/// <summary>
		/// Set when a connect fails and cleared when one succeeds; while set, obj does not retry.
		/// </summary>
		private bool _connectErr=false;

		private Assembly _mainAssembly=null;
		/// <summary>
		/// The AutoCal value found at connect time, put back by Disconnect for non-interactive
		/// sessions.
		/// </summary>
		private bool _autoCal=false;

		private bool _isInteractive=false;

		internal ApplicationVsa() : this(true) {}
		internal ApplicationVsa(bool connectNow) : this(connectNow, null, "") {}

		/// <summary>
		/// A non-empty key makes Connect skip attaching, always create a new instance and license
		/// it.
		/// </summary>
		private string _key="";
		/// <summary>
		/// value1 supplies the module whose HINSTANCE goes to licensing and must be set whenever
		/// value2, the key, is non-empty. With connectNow false, connecting waits for the first use
		/// of obj.
		/// </summary>
		internal ApplicationVsa(bool connectNow, Assembly value1, string value2)
		{
			_mainAssembly=value1;
			_key=value2;
			if (connectNow==true) {Connect();}
		}

		internal AgtVsaVector.Application obj
		{
			get 
			{
				// Connects lazily on first use. After a failed connect _connectErr stops retries
				// and null is returned, until a later connect succeeds.
				if ((_oApp==null) && (_connectErr==false)) {Connect();} 
				return _oApp;
			}
		}
		
		protected override void Connect()
		{
			// Window handle 0 means any instance. The chain Connect() → Connect(0) → Connect(0,
			// true, false) → Connect(0, true, false, false) polls status, attaches if possible and
			// is non-interactive.
			this.Connect(0);
		}

		protected override void Connect(bool pollStatus, bool startNewCopy)
		{
			this.Connect(0, pollStatus, startNewCopy);	
		}

		protected override void Connect(bool pollStatus, bool startNewCopy, bool isInteractive)
		{
			this.Connect(0, pollStatus, startNewCopy, isInteractive);	
		}
		
		protected override void Connect(bool pollStatus)
		{
			this.Connect(0, pollStatus, false);	
		}
		
		protected override void Connect(int windowHandle)
		{
			this.Connect(windowHandle, true, false);	
		}
		
		protected override void Connect(int windowHandle, bool pollStatus, bool startNewCopy)
		{
			this.Connect(windowHandle, pollStatus, startNewCopy, false);	
		}
		
		protected override void Connect(int windowHandle, bool pollStatus, bool startNewCopy, 
				bool isInteractive)
		{
			string message="";
			bool isLicenseConnect=(_key.Length>0);
			_bCreated=false;			
			_isInteractive=isInteractive;
			// A new copy is only started when no window handle is given; for example,
			// Connect(1234, true, true) still attaches to the window 1234.
			startNewCopy&=(windowHandle==0);
						
			
			if ((!isLicenseConnect) && (!startNewCopy))
			{
				try
				{
					// GetActiveObject throws when no instance is registered. The exception is
					// swallowed, so with no window handle the code falls through to creating one.
					_oApp=(AgtVsaVector.Application)Marshal.GetActiveObject("AgtVsaVector.Application");
				}
				catch
				{
				}
			
				if (windowHandle!=0)
				{
					if (_oApp==null) 
					{
						throw (new System.ApplicationException(string.Format("Could not find 89600 with window handle {0}", windowHandle)));
					}
					else if (_oApp.WindowHandle!=windowHandle)
					{
						AgtVsaVector.Application oApp=_oApp;
						_oApp=null;
						// The running instances are indexed from 1 to Count; the first one whose
						// WindowHandle matches is used, and none matching is an error.
						for (short i=1; i<=oApp.Count; i++)
						{
							if (oApp[i].WindowHandle==windowHandle) 
							{
								_oApp=oApp[i];
								break;
							}
						}
						if (_oApp==null)
						{
							throw (new System.ApplicationException(string.Format("Could not find 89600 with window handle {0}", windowHandle)));
						}
					}
				}
			}

			if (_oApp==null)
			{	
				object oTemp=null;
				try
				{
					// Registration is bracketed with ClearStartingPID in the finally block, so it
					// is cleared whether or not creation succeeds.
					RegisterStartingPID();
					//attempt to start
					oTemp=new AgtVsaVector.ApplicationClass();
					_oApp=(AgtVsaVector.Application)oTemp;
					// Kept inside the try so that an instance which starts but cannot answer is
					// treated as a failure and quit below.
					_oApp.RefreshCount();
					_bCreated=true;
				}
				catch (System.Exception ex)
				{
					message=ex.Message;
					_oApp=null;
					if (oTemp!=null)
					{
						try
						{
							// Quit is invoked by name on the raw object because the cast to the
							// interface may be what failed.
							oTemp.GetType().InvokeMember("Quit", BindingFlags.InvokeMethod, null, oTemp, null);
						}
						catch
						{
						}
					}
				}
				finally
				{
					ClearStartingPID();		
				}
			}

			// An attached instance is probed with a cheap call; a stale reference throws and is
			// treated as no connection.
			if ((_oApp!=null) && (_bCreated==false))
			{
				try
				{
					_oApp.RefreshCount();
				}
				catch
				{
					_oApp=null;
				}
			}

			if (_oApp==null) 
			{
				// The flag is set before throwing so that obj does not keep retrying.
				_connectErr=true;
				throw new System.Runtime.InteropServices.COMException(
					string.Format("Unable to create 89600 VSA object - {0}", message));
			}
			else 
			{
				if (isLicenseConnect)
				{
					// Messages are disabled while licensing. They are restored only on success,
					// because on failure the instance is quit.
					bool oldMessageEnable=_oApp.MessageEnable;
					_oApp.MessageEnable=false;

					try
					{
						int	pid=Process.GetCurrentProcess().Id;
						// If the assembly is missing, the exception is caught like any other
						// licensing failure.
						Module module=_mainAssembly.GetModules()[0];
						int hInstance=Marshal.GetHINSTANCE(module).ToInt32();
						_oApp.License.KeyTo(pid, hInstance, _key);
					}
					catch (System.Exception ex)
					{
						Console.WriteLine("License Exception '{0}'", ex.Message);
						try {_oApp.Quit();} catch {}
						_oApp=null;
						_connectErr=true;
						throw new System.Runtime.InteropServices.COMException(
							"Unable to license 89600 VSA object");
					}

					
					_oApp.MessageEnable=oldMessageEnable;
				}


				// The setting is saved before it is overridden so Disconnect can restore it.
				_autoCal=_oApp.Measurement.Calibration.AutoCal;
				//interactive sessions keep the automatic calibration behavior
				if (isInteractive==false) {_oApp.Measurement.Calibration.AutoCal=false;}
			}
		
			_connectErr=false;
			base.Connect(pollStatus, startNewCopy, isInteractive);
		}
		
		protected override void Disconnect()
		{
			if (_oApp!=null) 
			{	
				// Read before base.Disconnect so the process value used below is the one from
				// before disconnecting.
				Process proc=ProcHandle;
				base.Disconnect();

				try
				{
					//interactive sessions keep the automatic calibration behavior
					if (_isInteractive==false) {_oApp.Measurement.Calibration.AutoCal=_autoCal;}

					// In the same try as the AutoCal restore, so a failure there skips this line
					// too.
					ExitEnable=true;
				}
				catch {}


				//it was created
				if (_bCreated==true)
				{
					
					try
					{
						_oApp.Quit();
					}
					catch
					{
					}

					// Shutdown escalates in steps: Quit, wait 500 ms, close the main window, wait
					// 500 ms, then Kill. A HasExited that throws counts as still running, so the
					// next step follows.
					System.Threading.Thread.Sleep(500);

					if (proc!=null)
					{
						bool hasExited;
						try
						{
							hasExited=proc.HasExited;
						}
						catch
						{
							hasExited=false;
						}
						if (hasExited==false)
						{
							try
							{
								proc.CloseMainWindow();
								System.Threading.Thread.Sleep(500);
								try
								{
									hasExited=proc.HasExited;
								}
								catch
								{
									hasExited=false;
								}
								if (hasExited==false)
								{
									proc.Kill();
								}

							}
							catch
							{
							}

						}
					}

				}
				//it was only remotely connected to
				else
				{
					//make sure the user can do things to it after we quit
					try {ToolsEnable=true;} catch {}
					try {if (_isSetTitle) {Title="";}} catch {}
					try {Visible=true;} catch {}
				}
				
				// The field is set to null even if the release throws.
				try {ReleaseComObject(_oApp, "oApp");} catch {}

				_oApp=null;

				
			}

			// Runs even when nothing was connected.
			GC.Collect();
		}	
		
		
		
		
		protected override string SplashPipeName
		{
			get
			{
				return "AgtVsaVector.BootLog";
			}
		}


		protected override string UserKey
		{
			get
			{
				return @"Software\Agilent\VSA\VsaVector";
			}
		}
	
        public override string Build
		{
			// Members read through obj and so trigger a lazy connect; COMhandle below reads the
			// field and returns null instead of connecting.
			get {return obj.Build;}
		}
        public override object COMhandle
		{
			get {return _oApp;}
		}
	
	
        public override int Count
		{
			get {return obj.Count;}
		}
	
	
		public override void Default()
		{
			obj.Default();
		}
	
		public override Display Display
		{
			// Each sub-object wrapper comes from CachedObject and re-resolves its own COM object
			// through obj when used.
			get {return (DisplayVsa)CachedObject(typeof(DisplayVsa));}
		}
	
	
        public override bool ExitEnable
		{
			get {return obj.ExitEnable;} 
			set {obj.ExitEnable=value;}
		}
	
	
		public override License License
		{
			get {return (LicenseVsa)CachedObject(typeof(LicenseVsa));}
		}

		public override LimitTests LimitTests
		{
			get {return (LimitTestsVsa)CachedObject(typeof(LimitTestsVsa));}
		}
	
	
		public override Macros Macros
		{
			get {return (MacrosVsa)CachedObject(typeof(MacrosVsa));}
		}
	
		public override MathFuncs MathFuncs
		{
			get {return (MathFuncsVsa)CachedObject(typeof(MathFuncsVsa));}
		}
	
		public override Measurement Measurement
		{
			get {return   (MeasurementVsa)CachedObject(typeof(MeasurementVsa));}
		}
	
	
        public override bool MessageEnable
		{
			get {return obj.MessageEnable;} 
			set {obj.MessageEnable=value;}
		}
	
		public override Plugins Plugins
		{
			get {return (PluginsVsa)CachedObject(typeof(PluginsVsa));}
		}
	
		public override void Quit()
		{
			// Status polling is switched off before the application is told to quit.
			PollStatus=false;
			obj.Quit();
		}
	
        public override void RefreshCount()
		{
			obj.RefreshCount();
		}
	
	
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public override void ShowCalibrationDialogChans(string sTitle, int nChans)
		{
			obj.ShowDialogTitleChanTab("UTILITIES,CALIBRATION", sTitle, (short)nChans, (short)0, true);
		}
	
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override void ShowDialog(string dialogName, string dialogTitle)
		{
			this.obj.ShowDialogTitle(dialogName, dialogTitle, true);
		}
	
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public override void ShowRecInfoDialog()
		{
			obj.ShowDialogTitleChanTab("INPUT,RECORDING", "", (short)1, (short)4, true);
		}
	
        public override string Title
		{
			get {return obj.Title;} 
			set 
			{
				obj.Title=value;
				// Recorded so that Disconnect of an attached instance resets the title.
				_isSetTitle=true;
			}
		}
	
        public override bool ToolsEnable
		{
			get {return obj.ToolsEnable;} 
			set {obj.ToolsEnable=value;}
		}
	
        public override string Version
		{
			get {return obj.Version;}
		}
	
        public override bool Visible
		{
			get {return obj.Visible;} 
			set {obj.Visible=value;}
		}
	
        public override int WindowHandle
		{
			get {return obj.WindowHandle;}
		}
	
	}
}
