/*
 * Wraps one arbitrary source by its name rather than by a held COM reference. On every access, obj
 * walks from the application to Source.ArbSources and scans for the entry whose Name equals _name.
 * The Name setter and Remove update _name so later lookups follow the rename or fail.
 */
using System;
using System.Collections;

namespace Agilent.Vsa.Instrument
{
	internal class ArbSourceVsa : ArbSource
	{

		private AgtVsaVector.ArbSources col
        {
            get{return ((AgtVsaVector._Source)((AgtVsaVector._Measurement)((AgtVsaVector._Application)((ApplicationVsa)_oApp).obj).Measurement).Source).ArbSources;}
        }

        private AgtVsaVector.ArbSource obj
		{
			get 
			{
				// A linear scan per property access; with duplicate names the first match in
				// enumeration order wins.
				IEnumerator cEnum=((AgtVsaVector._ArbSources)this.col).GetEnumerator();
				cEnum.Reset();			
				while(cEnum.MoveNext()) 
				{
					AgtVsaVector.ArbSource arb=(AgtVsaVector.ArbSource)cEnum.Current;
					if (((AgtVsaVector._ArbSource)arb).Name==_name) {return arb;}
				}
				// After Remove, _name is "", so any further use lands here unless a source with
				// that name exists.
				throw new System.NullReferenceException("ArbSource '"+_name+"' does not exist");
			}
		}

		internal ArbSourceVsa(Application oApp, string name) : base(oApp, name) {}

		public override bool Active  
		{
			get {return ((AgtVsaVector._ArbSource)obj).Active;} 
			set {((AgtVsaVector._ArbSource)obj).Active= value;}
		}

		public override ArbStatusType ArbStatus
		{
			get {return (Instrument.ArbSource.ArbStatusType)((AgtVsaVector._ArbSource)obj).ArbStatus;}
		}

		public override bool IsShared  
		{
			get {return ((AgtVsaVector._ArbSource)obj).IsShared;} 
			set {((AgtVsaVector._ArbSource)obj).IsShared= value;}
		}



		public override string Name
		{
			get {return ((AgtVsaVector._ArbSource)obj).Name;} 
			set 
			{
				((AgtVsaVector._ArbSource)obj).Name=value;
				// The COM rename happens first; if it throws, _name keeps the old name and the
				// wrapper stays bound to it.
				_name=value;
			}
		}

		public override void Remove()
		{
			((AgtVsaVector._ArbSource)obj).Remove();
			_name="";
		}

		

		public override void SaveDataReg(int register)
		{
			((AgtVsaVector._ArbSource)obj).SaveDataReg((short)register);
		}

		public override void SaveRecording(Inputs.ChannelConfigType chanToSave)
		{
			((AgtVsaVector._ArbSource)obj).SaveRecording(chanToSave);
		}
	}
}
