/*
 * Keeps no macros: Count is 0, and every lookup or NewMacro call builds a new MacroSafe on the
 * shared application.
 */
using System;
using System.Windows.Forms;

namespace Agilent.Vsa.Instrument
{
	internal class MacrosSafe : Macros
	{
		internal MacrosSafe(Application oApp) : base(oApp)
		{
		}

		public override void CheckSyntax(String code)
		{
		}

		public override int Count
		{
			get
			{
				return 0;
			}
		}

		public override Macro Item(int index)
		{
			return new MacroSafe(_oApp, "");
		}

		public override Macro Item(string name)
		{
			// The requested name goes to the constructor, but MacroSafe.Name still reads back as
			// empty.
			return new MacroSafe(_oApp, name);
		}

		public override Macro NewMacro()
		{
			return new MacroSafe(_oApp, "");
		}

		public override Macro NewMacro(string name)
		{
			return new MacroSafe(_oApp, name);
		}

		public override void RemoveAll()
		{
		}

		public override void Reset()
		{
		}

	}
}
