namespace Agilent.Vsa.Instrument
{
    using System.Collections;

    internal class OfdmaUplinkBurstsVsa : OfdmaUplinkBursts
    {
        internal OfdmaUplinkBurstsVsa(Application oApp, string mfName, int index, string zName) : base(oApp, mfName, index, zName)
        {
        }

        public override int Count
        {
            get
            {
                return this.obj.Count;
            }
        }

        private TallalorVsaVector.OfdmaUplinkBursts obj
        {
            get
            {
                return vbObj(this._oApp, this._mfName, this._index, this._zName);
            }
        }

        /// <summary>
        /// The enumerator is advanced index times, so index 1 is the first burst. Any exception
        /// along the way gives null.
        /// </summary>
        public override object Item(int index)
        {
            TallalorVsaVector.OfdmaUplinkBurst burst = null;
            try
            {
                IEnumerator enumerator = this.obj.GetEnumerator();
                enumerator.Reset();
                for (int i = 0; i < index; i++)
                {
                    enumerator.MoveNext();
                }
                burst = (TallalorVsaVector.OfdmaUplinkBurst) enumerator.Current;
                return new OfdmaUplinkBurstVsa(this._oApp, this._mfName, this._index, this._zName, burst.Name);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Null entries are skipped and a miss returns null, while the burst wrapper's own lookup
        /// throws instead.
        /// </summary>
        public override OfdmaUplinkBurst Item(string name)
        {
            IEnumerator enumerator = this.obj.GetEnumerator();
            enumerator.Reset();
            while (enumerator.MoveNext())
            {
                TallalorVsaVector.OfdmaUplinkBurst current = (TallalorVsaVector.OfdmaUplinkBurst) enumerator.Current;
                if ((current != null) && (current.Name == name))
                {
                    return new OfdmaUplinkBurstVsa(this._oApp, this._mfName, this._index, this._zName, name);
                }
            }
            return null;
        }

        public override OfdmaBurst NewBurst()
        {
            TallalorVsaVector.OfdmaUplinkBurst burst = this.obj.NewBurst();
            // The analyzer chooses the new burst's name, and the wrapper is keyed by that name.
            return new OfdmaUplinkBurstVsa(this._oApp, this._mfName, this._index, this._zName, burst.Name);
        }

        public override OfdmaBurst NewBurst(string name)
        {
            TallalorVsaVector.OfdmaUplinkBurst burst = this.obj.NewBurst();
            burst.Name = name;
            // After the rename, the wrapper is keyed by burst.Name as read back from the analyzer,
            // not by the argument.
            return new OfdmaUplinkBurstVsa(this._oApp, this._mfName, this._index, this._zName, burst.Name);
        }

        public override void Remove(int index)
        {
            // The index is narrowed to short for the analyzer. Values outside the short range are
            // not passed on unchanged.
            this.obj.Remove((short) index);
        }

        public override void RemoveAll()
        {
            this.obj.RemoveAll();
        }

        internal static TallalorVsaVector.OfdmaUplinkBursts vbObj(Application oApp, string mfName, int index, string zName)
        {
            // When zName is Constants.MANUAL, this resolves to the bursts of the measurement's own
            // uplink zone, and mfName and index are ignored.
            return OfdmaUplinkZoneVsa.vbObj(oApp, mfName, index, zName).Bursts;
        }
    }
}
