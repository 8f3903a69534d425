/*
 * Plugins is the public face of the analyzer's plugin collection; its own members throw
 * NotImplementedException until a subclass overrides them. PluginsSafe acts as an empty
 * collection: a count of zero, null for every lookup and no names.
 */
using System;

namespace Agilent.Vsa.Instrument
{
	public class Plugins : AnalyzerBaseCollection
	{
		internal Plugins() {}
		internal Plugins(Application oApp) : base(oApp) {}
		/// <summary>
		/// Both indexers must share the one IndexerName, because C# requires every indexer in a
		/// type to use the same compiled name; the int form reaches the inherited Item(int).
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("IndexerName")]
		public object this[int index] 
		{
			get 
			{
				return Item(index);
			}
		}
		public virtual object Item(string name) 
		{
			throw new NotImplementedException();
		}
		[System.Runtime.CompilerServices.IndexerName("IndexerName")]
		public object this[string key] 
		{
			get 
			{
				return Item(key);
			}
		}
		public virtual string[] Names 
		{
			get 
			{
				throw new NotImplementedException();
			}
		}
	}

	internal class PluginsSafe: Plugins
	{
		internal PluginsSafe(Application oApp) : base(oApp) {}

		public override int Count 
		{
			get 
			{
				return(0);
			}
		}

		public override object Item(int index)
		{
			return(null);
		}

		public override object Item(string name)
		{
			return(null);
		}

		public override string[] Names
		{
			get 
			{
				return(new string[0]);
			}
		}
	}
}
