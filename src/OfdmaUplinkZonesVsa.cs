namespace Agilent.Vsa.Instrument
{
    using System.Collections;

    internal class OfdmaUplinkZonesVsa : OfdmaUplinkZones
    {
        internal OfdmaUplinkZonesVsa(Application oApp, string name, int index) : base(oApp, name, index)
        {
        }

        public override int Count
        {
            get
            {
                return this.obj.Count;
            }
        }

        private TallalorVsaVector.OfdmaUplinkZones obj
        {
            get
            {
                return vbObj(this._oApp, this._name, this._index);
            }
        }

        /// <summary>
        /// The enumerator is advanced index times and then Current is read, so index 1 is the first
        /// zone and index 2 the second. Any exception during the walk, the cast or the name read
        /// returns null.
        /// </summary>
        public override object Item(int index)
        {
            TallalorVsaVector.OfdmaUplinkZone zone = null;
            try
            {
                IEnumerator enumerator = this.obj.GetEnumerator();
                enumerator.Reset();
                for (int i = 0; i < index; i++)
                {
                    enumerator.MoveNext();
                }
                zone = (TallalorVsaVector.OfdmaUplinkZone) enumerator.Current;
                return new OfdmaUplinkZoneVsa(this._oApp, this._name, this._index, zone.Name);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Null entries are skipped, and a miss returns null instead of throwing.
        /// </summary>
        public override OfdmaUplinkZone Item(string name)
        {
            IEnumerator enumerator = this.obj.GetEnumerator();
            enumerator.Reset();
            while (enumerator.MoveNext())
            {
                TallalorVsaVector.OfdmaUplinkZone current = (TallalorVsaVector.OfdmaUplinkZone) enumerator.Current;
                if ((current != null) && (current.Name == name))
                {
                    return new OfdmaUplinkZoneVsa(this._oApp, this._name, this._index, name);
                }
            }
            return null;
        }

        public override OfdmaZone NewZone()
        {
            TallalorVsaVector.OfdmaUplinkZone zone = this.obj.NewZone();
            // The analyzer chooses the new zone's name, and the wrapper is keyed by it.
            return new OfdmaUplinkZoneVsa(this._oApp, this._name, this._index, zone.Name);
        }

        public override OfdmaZone NewZone(string name)
        {
            TallalorVsaVector.OfdmaUplinkZone zone = this.obj.NewZone();
            // The zone is renamed first, because the wrapper built next looks the zone up by this
            // name.
            zone.Name = name;
            return new OfdmaUplinkZoneVsa(this._oApp, this._name, this._index, name);
        }

        public override void Remove(int index)
        {
            // The index is narrowed to short for the analyzer call. Values outside the short range
            // are not passed on unchanged.
            this.obj.Remove((short) index);
        }

        public override void RemoveAll()
        {
            this.obj.RemoveAll();
        }

        internal static TallalorVsaVector.OfdmaUplinkZones vbObj(Application oApp, string name, int index)
        {
            return OfdmaUplinkSubframeVsa.vbObj(oApp, name, index).Zones;
        }
    }
}
