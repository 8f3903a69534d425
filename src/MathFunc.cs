/*
 * Defines a math-function object whose base virtual members all throw NotImplementedException,
 * plus MathFuncSafe, whose overrides do nothing on Remove, Save and every setter, and return false
 * or an empty string from every getter.
 */
using System;

namespace Agilent.Vsa.Instrument
{
	public class MathFunc : AnalyzerBase
	{
		/// <summary>
		/// Defaults to an empty string; only the two-argument constructor assigns it, so an object
		/// built with the parameterless constructor keeps the empty value.
		/// </summary>
		protected string _name="";

		internal MathFunc() {}
		internal MathFunc(Application oApp, string name) : base(oApp) 
		{
			_name = name;
		}
		public virtual bool IsShared 
		{
			get 
			{
				throw new NotImplementedException();
			}
			set 
			{
				throw new NotImplementedException();
			}
		}
		public virtual string Name 
		{
			get 
			{
				throw new NotImplementedException();
			}
			set 
			{
				throw new NotImplementedException();
			}
		}
		public virtual string Text 
		{
			get 
			{
				throw new NotImplementedException();
			}
			set 
			{
				throw new NotImplementedException();
			}
		}
		public virtual void Remove() 
		{
			throw new NotImplementedException();
		}
		public virtual void Save() 
		{
			throw new NotImplementedException();
		}
	}

	internal class MathFuncSafe: MathFunc
	{ 
		internal MathFuncSafe(Application oApp, string name) : base(oApp, name) {}

		public override bool IsShared
		{
			get
			{
				return(false);
			}
			set {}
		}

		/// <summary>
		/// Returns an empty string whatever name was passed to the constructor.
		/// </summary>
		public override string Name
		{
			get 
			{
				return("");
			}
			set {}
		}

		public override string Text
		{
			get 
			{ 
				return("");
			}
			set {}
		}

		public override void Remove() {}
		public override void Save() {}

	}
}
