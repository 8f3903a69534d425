namespace Agilent.Vsa.Instrument
{
    internal class OfdmaUplinkSubframeVsa : OfdmaUplinkSubframe
    {
        /// <summary>
        /// The index is narrowed to short for the base class, so the frame position must fit in a
        /// short.
        /// </summary>
        internal OfdmaUplinkSubframeVsa(Application oApp, string name, int index) : base(oApp, name, (short) index)
        {
        }

        public override string Name
        {
            get
            {
                return this.obj.Name;
            }
            set
            {
                // Here _name holds the map file name, not this subframe's name. Renaming the
                // subframe therefore needs no update to the cached key.
                this.obj.Name = value;
            }
        }

        private TallalorVsaVector.OfdmaUplinkSubframe obj
        {
            get
            {
                return vbObj(this._oApp, this._name, this._index);
            }
        }

        internal static TallalorVsaVector.OfdmaUplinkSubframe vbObj(Application oApp, string name, int index)
        {
            return OfdmaFrameVsa.vbObj(oApp, name, index).UplinkSubframe;
        }

        public override OfdmaUplinkZones Zones
        {
            get
            {
                return new OfdmaUplinkZonesVsa(this._oApp, this._name, this._index);
            }
        }
    }
}
