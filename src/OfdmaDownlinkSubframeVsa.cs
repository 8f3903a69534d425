/*
 * Exposes the downlink subframe of an OFDMA frame, found again on each use through
 * OfdmaFrameVsa.vbObj by frame name and index.
 */
namespace Agilent.Vsa.Instrument
{
	internal class OfdmaDownlinkSubframeVsa: OfdmaDownlinkSubframe
	{
        static internal TallalorVsaVector.OfdmaDownlinkSubframe vbObj(Application oApp, string name, int index)
        {
            return OfdmaFrameVsa.vbObj(oApp, name, index).DownlinkSubframe;
        }
		TallalorVsaVector.OfdmaDownlinkSubframe obj
        {
            get
            {
                return vbObj(_oApp, _name, _index);
            }
		}
        
        internal OfdmaDownlinkSubframeVsa(Application oApp, string name, int index)
            : base(oApp, name, (short)index)
        { }
        public override string  Name
{ get { return obj.Name;  }
            // Renaming the subframe leaves _name unchanged, because _name is the frame key that
            // vbObj uses to find the frame.
            set { obj.Name = value; }
    }
        public override OfdmaDownlinkZones Zones
{ get { return new OfdmaDownlinkZonesVsa (_oApp, _name, _index); } }
		
	}
}
