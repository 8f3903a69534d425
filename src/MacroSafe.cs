/*
 * Holds no macro content: reads are empty or false, and writes, Run, Save and Remove do nothing.
 */
using System;
using System.Windows.Forms;

namespace Agilent.Vsa.Instrument
{
	internal class MacroSafe : Macro
	{
		internal MacroSafe(Application oApp, string name) : base(oApp, name)
		{
		}

		public override String Code
		{
			get
			{
				return "";
			}
			set
			{
			}
		}

		public override bool IsShared
		{
			get
			{
				return false;
			}
			set
			{
			}
		}

		public override String Name
		{
			get
			{
				// Empty even though the constructor's name is stored in the base _name.
				return "";
			}
			set
			{
			}
		}

		public override System.Drawing.Image Picture
		{
			get
			{
				// Each read allocates a new 1x1 Bitmap, so two reads never return the same object.
				return new System.Drawing.Bitmap(1,1);
			}
			set
			{
			}
		}

		public override void Remove()
		{
		}

		public override void Run()
		{
		}

		public override void Save()
		{
		}
	}
}
