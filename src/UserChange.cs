using System;
using Ivi.Visa.Interop;

namespace Agilent.Vsa.Instrument
{
#if NDOC
	/// <summary>
	/// A class that controls user interface events.
	/// </summary>
#endif
	public class UserChange : AnalyzerBase, System.IDisposable
		{
		#region Constructor

		internal UserChange() { }

		internal UserChange(Application oApp) : base(oApp) { }

		#endregion //Constructor

		public event UserChangeEventHandler UserChangeEvent;

		protected delegate void UserChangeCallback(UserChangeBitsType newStatus);

		protected void DoChangeEvent(UserChangeBitsType newStatus)
			{
			if (UserChangeEvent != null)
				UserChangeEvent(this, newStatus);
			}

		protected virtual void Dispose()
			{ }

		void IDisposable.Dispose()
			{ Dispose(); }

#if NDOC
		/// <summary>
		/// A class that controls user interface callback events.
		/// </summary>
#endif
		public delegate void UserChangeEventHandler(object sender, UserChangeBitsType newStatus);

#if NDOC
		/// <summary>
		/// Gets and sets the user change event mask.
		/// </summary>
#endif
		public virtual UserChangeBitsType ChangeMask
            {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
            }

#if NDOC
        /// <summary>
        /// Gets and sets the user change event name.
        /// </summary>
#endif
        public virtual string EventName
            {
			get { throw new NotImplementedException(); }
			set { throw new NotImplementedException(); }
            }

#if NDOC
        /// <summary>
        /// Gets the user change event value.
        /// </summary>
#endif
        public virtual UserChangeBitsType Value
            {
			get { throw new NotImplementedException(); }
            }

		#region Enumerations

#if NDOC
		/// <summary>
		/// Defines bit values that indicate measurement configuration changes.
		/// </summary>
#endif
		[Flags]
		public enum UserChangeBitsType
			{
			Clear = 0,

			ReqBlockSize = 1,

			Triggered = 2,

			ReqTrigDelay = 4,

			SettlingSize = 8,

			ChanConfig = 16,

			HwAdc1 = 32,

			HwAdc2 = 64,

			Continuous = 128
			}

		#endregion //Enumerations
		}

internal class UserChangeSafe : UserChange
	{
	#region Constructor

	internal UserChangeSafe(Application oApp) : base(oApp) { }

	#endregion //Constructor

	#region Public Methods

	public override UserChangeBitsType ChangeMask
		{
		get { return UserChangeBitsType.Clear; }
		set { }
		}

	public override string EventName
		{
		get { return ""; }
		set { }
		}
		
	public override UserChangeBitsType Value
		{
		get { return UserChangeBitsType.Clear; }
		}

	#endregion //Public Methods
	}
}
