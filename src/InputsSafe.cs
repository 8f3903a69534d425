/*
 * Gives fixed input settings, ignores every write and hands out the related sub-objects through
 * CachedObject.
 */
using System.Windows.Forms;

namespace Agilent.Vsa.Instrument
{
	internal class InputsSafe : Inputs
	{
		internal InputsSafe(Application oApp) : base(oApp)
		{
		}

		public override ChannelConfigType ChannelConfig
		{
			get
			{
				// Reads as a single-channel setup whatever is assigned.
				return ChannelConfigType.One;
			}
			set
			{
			}
		}

		public override bool CoupleIQChannels
		{
			get
			{
				return false;
			}
			set
			{
			}
		}

		public override DataFromType DataFrom
		{
			get
			{
				// Reads as Recording rather than Hardware, and assignments are dropped.
				return DataFromType.Recording;
			}
			set
			{
			}
		}

		public override void FromSpecAnalyzer()
		{
		}

		public override InpChannels InpChannels
        {
			get
            {
				return (InpChannelsSafe)CachedObject(typeof(InpChannelsSafe));
			}
		}

        public override Recording Recording
        {
            get
            {
                return (RecordingSafe)CachedObject(typeof(RecordingSafe));
            }
        }

		public override Trigger Trigger
        {
			get
            {
				// Trigger is the only sub-object whose CachedObject call also passes this inputs
				// object.
				return (TriggerSafe)CachedObject(typeof(TriggerSafe), this);
			}
		}

		public override UserInput UserInput
		{
			get
            {
				return (UserInputSafe)CachedObject(typeof(UserInputSafe));
			}
		}

	}
}
