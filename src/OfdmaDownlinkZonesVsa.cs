namespace Agilent.Vsa.Instrument
{
    using System.Collections;

    internal class OfdmaDownlinkZonesVsa : OfdmaDownlinkZones
    {
        internal OfdmaDownlinkZonesVsa(Application oApp, string name, int index) : base(oApp, name, index)
        {
        }

        public override int Count
        {
            get
            {
                return this.obj.Count;
            }
        }

        private TallalorVsaVector.OfdmaDownlinkZones obj
        {
            get
            {
                return vbObj(this._oApp, this._name, this._index);
            }
        }

        /// <summary>
        /// The enumerator is advanced index times and then Current is read, so index 1 gives the
        /// first zone and index 3 the third. The wrapper is keyed by that zone's name. Any
        /// exception during the walk, the cast or the name read makes the method return null.
        /// </summary>
        public override object Item(int index)
        {
            TallalorVsaVector.OfdmaDownlinkZone zone = null;
            try
            {
                IEnumerator enumerator = this.obj.GetEnumerator();
                enumerator.Reset();
                for (int i = 0; i < index; i++)
                {
                    enumerator.MoveNext();
                }
                zone = (TallalorVsaVector.OfdmaDownlinkZone) enumerator.Current;
                return new OfdmaDownlinkZoneVsa(this._oApp, this._name, this._index, zone.Name);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Null entries are skipped, and a miss returns null. This differs from the zone wrapper's
        /// own lookup, which throws.
        /// </summary>
        public override OfdmaDownlinkZone Item(string name)
        {
            IEnumerator enumerator = this.obj.GetEnumerator();
            enumerator.Reset();
            while (enumerator.MoveNext())
            {
                TallalorVsaVector.OfdmaDownlinkZone current = (TallalorVsaVector.OfdmaDownlinkZone) enumerator.Current;
                if ((current != null) && (current.Name == name))
                {
                    return new OfdmaDownlinkZoneVsa(this._oApp, this._name, this._index, name);
                }
            }
            return null;
        }

        public override OfdmaZone NewZone()
        {
            TallalorVsaVector.OfdmaDownlinkZone zone = this.obj.NewZone();
            // The analyzer chooses the new zone's name, and the wrapper is keyed by that name.
            return new OfdmaDownlinkZoneVsa(this._oApp, this._name, this._index, zone.Name);
        }

        public override OfdmaZone NewZone(string name)
        {
            TallalorVsaVector.OfdmaDownlinkZone zone = this.obj.NewZone();
            // The zone is renamed before the wrapper is built, because the wrapper finds its zone
            // by that name.
            zone.Name = name;
            return new OfdmaDownlinkZoneVsa(this._oApp, this._name, this._index, name);
        }

        public override void Remove(int index)
        {
            // The index is narrowed to short for the analyzer's Remove. A value outside the short
            // range is not passed on unchanged.
            this.obj.Remove((short) index);
        }

        public override void RemoveAll()
        {
            this.obj.RemoveAll();
        }

        internal static TallalorVsaVector.OfdmaDownlinkZones vbObj(Application oApp, string name, int index)
        {
            return OfdmaDownlinkSubframeVsa.vbObj(oApp, name, index).Zones;
        }
    }
}
