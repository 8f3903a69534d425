/*
 * Holds a collection of math functions. In the base class every virtual member throws
 * NotImplementedException. In MathFuncsSafe, Count is 0, SyntaxErrorPos is -1, CheckSyntax and
 * RemoveAll do nothing, and any index, name or new-function request gets a fresh MathFuncSafe.
 */
using System;

namespace Agilent.Vsa.Instrument
{
	public class MathFuncs : AnalyzerBaseCollection 
	{
		internal MathFuncs() {}
		internal MathFuncs(Application oApp) : base(oApp) {}
		public virtual void CheckSyntax(string code) 
		{
			throw new NotImplementedException();
		}
		public virtual MathFunc Item(int index) 
		{
			throw new NotImplementedException();
		}
		/// <summary>
		/// This hook for AnalyzerBaseCollection calls the virtual Item(int), so overriding
		/// Item(int) also changes what this returns.
		/// </summary>
		protected override object RealItem(int index) 
		{
			return(Item(index));
		}
		/// <summary>
		/// C# requires every indexer in a type to use the same IndexerName, so the string indexer
		/// below must keep this exact name.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("IndexerName")]
		public MathFunc this[int index] 
		{
			get 
			{
				return Item(index);
			}
		}
		public virtual MathFunc Item(string name) 
		{
			throw new NotImplementedException();
		}
		[System.Runtime.CompilerServices.IndexerName("IndexerName")]
		public MathFunc this[string key] 
		{
			get 
			{
				return Item(key);
			}
		}
		public virtual MathFunc NewMathFunc() 
		{
			throw new NotImplementedException();
		}
		public virtual void RemoveAll() 
		{
			throw new NotImplementedException();
		}
		public virtual int SyntaxErrorPos 
		{
			get 
			{
				throw new NotImplementedException();
			}
		}
	}

	internal class MathFuncsSafe: MathFuncs
	{
		internal MathFuncsSafe(Application oApp) : base(oApp) {}

		public override void CheckSyntax(string code) {}

		public override int Count 
		{
			get 
			{
				return(0);
			}
		}

		/// <summary>
		/// Each call builds a new object even though Count is 0, so any index, including a negative
		/// one, is accepted, and two calls never return the same instance.
		/// </summary>
		public override MathFunc Item(int index)
		{
			return(new MathFuncSafe(_oApp, ""));
		}

		public override MathFunc Item(string name)
		{
			return(new MathFuncSafe(_oApp, name));
		}

		public override MathFunc NewMathFunc()
		{
			return(new MathFuncSafe(_oApp, ""));				
		}

		public override void RemoveAll() {}

		public override int SyntaxErrorPos 
		{
			get 
			{
				return(-1);				
			}
		}
	}
}
