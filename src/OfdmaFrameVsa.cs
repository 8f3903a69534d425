namespace Agilent.Vsa.Instrument
{
    using System;
    using System.Collections;

    internal class OfdmaFrameVsa : OfdmaFrame
    {
        internal OfdmaFrameVsa(Application oApp, string name, short index) : base(oApp, name, index)
        {
        }

        public override OfdmaDownlinkSubframe DownlinkSubframe
        {
            get
            {
                return new OfdmaDownlinkSubframeVsa(this._oApp, this._name, this._index);
            }
        }

        public override int Index
        {
            get
            {
                return this.obj.Index;
            }
        }

        private TallalorVsaVector.OfdmaFrame obj
        {
            get
            {
                return vbObj(this._oApp, this._name, this._index);
            }
        }

        public override OfdmaUplinkSubframe UplinkSubframe
        {
            get
            {
                return new OfdmaUplinkSubframeVsa(this._oApp, this._name, this._index);
            }
        }

        internal static TallalorVsaVector.OfdmaFrame vbObj(Application oApp, string name, int index)
        {
            IEnumerator enumerator = OfdmaFramesVsa.vbObj(oApp, name).GetEnumerator();
            enumerator.Reset();
            // The frame is chosen by position: the enumerator is advanced index times, so index 2
            // gives the second frame. The frame's own Index property plays no part in this lookup.
            for (int i = 0; i < index; i++)
            {
                enumerator.MoveNext();
            }
            return (TallalorVsaVector.OfdmaFrame) enumerator.Current;
        }
    }
}
