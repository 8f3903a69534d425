/*
 * Exposes the collection of arbitrary sources. Every access re-reads ArbSources through the
 * application. Sources are returned as ArbSourceVsa wrappers bound by name, not by position or
 * reference, so a wrapper keeps following its name as the collection changes.
 */
using System.Collections;

namespace Agilent.Vsa.Instrument
{
	internal class ArbSourcesVsa : ArbSources
	{
        private AgtVsaVector.ArbSources obj{get{return ((AgtVsaVector._Source)((AgtVsaVector._Measurement)((AgtVsaVector._Application)((ApplicationVsa)_oApp).obj).Measurement).Source).ArbSources;}}

		internal ArbSourcesVsa(Application oApp) : base(oApp) {}

		public override ArbSource ActiveArbSource
		{
			get 
			{
				// The wrapper is bound to the name the active source has now; if the active source
				// later changes, this wrapper still points at the old one.
				return new ArbSourceVsa(_oApp, ((AgtVsaVector._ArbSource)((AgtVsaVector._ArbSources)obj).ActiveArbSource).Name);
			}
		}

		public override int ActiveIndex 
		{
			get {return ((AgtVsaVector._ArbSources)obj).ActiveIndex;} 
			// Narrowed to short, wrapping silently for values outside its range.
			set {((AgtVsaVector._ArbSources)obj).ActiveIndex = (short)value;}
		}		




		public override int Count
		{
			get {return ((AgtVsaVector._ArbSources)obj).Count;}
		}

		public override bool IsValidDataReg(int register)
		{
			return ((AgtVsaVector._ArbSources)obj).get_IsValidDataReg((short)register);
		}

		public override bool IsValidRecording(Inputs.ChannelConfigType chanToSave)
		{
			return ((AgtVsaVector._ArbSources)obj).get_IsValidRecording(chanToSave);
		}

		/// <summary>
		/// The enumerator is moved index times, so index 1 gives the first source and index 0 reads
		/// Current with no MoveNext. Any failure, an out-of-range index included, gives null.
		/// </summary>
		public override ArbSource Item(int index)
		{
			AgtVsaVector.ArbSource dSrc=null;
			try
			{
				IEnumerator eNum=((AgtVsaVector._ArbSources)obj).GetEnumerator();
				eNum.Reset();
				for (int inx=0; inx<index; inx++) {eNum.MoveNext();}
				dSrc=(AgtVsaVector.ArbSource)eNum.Current;
				// The wrapper resolves by name, so if two sources share a name, it reaches the
				// first one in enumeration order rather than the one at this index.
				return new ArbSourceVsa(_oApp, ((AgtVsaVector._ArbSource)dSrc).Name);
			}	
			catch
			{
				return null;
			}
		}
		/// <summary>
		/// Returns null when no name matches, whereas using a wrapper whose name has vanished
		/// throws.
		/// </summary>
		public override ArbSource Item(string name)
		{
			IEnumerator cEnum=((AgtVsaVector._ArbSources)obj).GetEnumerator();
			cEnum.Reset();			
			while(cEnum.MoveNext()) 
			{
				AgtVsaVector.ArbSource arb=(AgtVsaVector.ArbSource)cEnum.Current;
				if (((AgtVsaVector._ArbSource)arb).Name==name) {return new ArbSourceVsa(_oApp, name);}
			}
			return null;
		}

		public override ArbSource NewArbSource()
		{
			// The new source keeps the name the analyzer gives it, and the wrapper is bound to
			// that name.
			AgtVsaVector.ArbSource src=((AgtVsaVector._ArbSources)obj).NewArbSource();			
			return new ArbSourceVsa(_oApp, ((AgtVsaVector._ArbSource)src).Name);
		}

		public override void RemoveAll()
		{
			((AgtVsaVector._ArbSources)obj).RemoveAll();
		}


		public override Instrument.ArbSources.SamplingModelType SamplingModel
		{
			// Assigned without conversion, so the wrapper's SamplingModelType is passed straight
			// through.
			get {return ((AgtVsaVector._ArbSources)obj).SamplingModel;}
			set {((AgtVsaVector._ArbSources)obj).SamplingModel=value;}
		}

		public override bool WindowEnds
		{
			get {return ((AgtVsaVector._ArbSources)obj).WindowEnds;}
			set	{((AgtVsaVector._ArbSources)obj).WindowEnds=value;}
		}	
	}
}
