namespace Agilent.Vsa.Instrument
{
    using System;
    using System.Collections;

    internal class OfdmaUplinkZoneVsa : OfdmaUplinkZone
    {
        /// <summary>
        /// Builds a wrapper from a zone name alone, with an empty map file name and index 0. vbObj
        /// ignores both keys only when the name is Constants.MANUAL.
        /// </summary>
        internal OfdmaUplinkZoneVsa(Application oApp, string name) : base(oApp, "", 0, name)
        {
        }

        /// <summary>
        /// Builds a wrapper for a zone inside a map file. mfName and index select the map file and
        /// the frame, and name selects the zone within that frame's uplink subframe.
        /// </summary>
        internal OfdmaUplinkZoneVsa(Application oApp, string mfName, int index, string name) : base(oApp, mfName, index, name)
        {
        }

        public override bool Active
        {
            get
            {
                return this.obj.Active;
            }
            set
            {
                this.obj.Active = value;
            }
        }

        public override ZoneAMCType AMCType
        {
            get
            {
                return this.obj.AMCType;
            }
            set
            {
                this.obj.AMCType = value;
            }
        }

        public override OfdmaUplinkBursts Bursts
        {
            get
            {
                // A new wrapper is created on each read from this zone's current keys. Bursts
                // taken after a rename through Name therefore look under the new zone name.
                return new OfdmaUplinkBurstsVsa(this._oApp, this._mfName, this._index, this._name);
            }
        }

        public override int Gap
        {
            get
            {
                return this.obj.Gap;
            }
            set
            {
                this.obj.Gap = value;
            }
        }

        public override int Index
        {
            get
            {
                // The value is read from the analyzer and cannot be set. This wrapper finds zones
                // by name and never by this value.
                return this.obj.Index;
            }
        }

        public override int Length
        {
            get
            {
                return this.obj.Length;
            }
            set
            {
                this.obj.Length = value;
            }
        }

        public override bool Locked
        {
            get
            {
                return this.obj.Locked;
            }
            set
            {
                this.obj.Locked = value;
            }
        }

        public override string Name
        {
            get
            {
                return this.obj.Name;
            }
            set
            {
                this.obj.Name = value;
                // The cached name must follow the rename. Otherwise the next lookup would search
                // for the old name and throw. The measurement's own zone keeps Constants.MANUAL.
                if (this._name != Constants.MANUAL)
                    this._name = value;
            }
        }

        private TallalorVsaVector.OfdmaUplinkZone obj
        {
            get
            {
                // Each access repeats the whole lookup. If the zone was removed, or renamed
                // without going through this wrapper, every property throws.
                return vbObj(this._oApp, this._mfName, this._index, this._name);
            }
        }

        public override int Offset
        {
            get
            {
                return this.obj.Offset;
            }
            set
            {
                this.obj.Offset = value;
            }
        }

        public override int PermBase
        {
            get
            {
                return this.obj.PermBase;
            }
            set
            {
                this.obj.PermBase = value;
            }
        }

        public override bool UseSubchannelRotation
        {
            get
            {
                return this.obj.UseSubchannelRotation;
            }
            set
            {
                this.obj.UseSubchannelRotation = value;
            }
        }

        internal static TallalorVsaVector.OfdmaUplinkZone vbObj(Application oApp, string mfName, int index, string name)
        {
            // Constants.MANUAL skips the map file and frame keys and returns the measurement's own
            // uplink zone directly.
            if (name == Constants.MANUAL)
            {
                return ((ApplicationVsa) oApp).obj.Measurement.DigDemod802_16OFDMA.UplinkZone;
            }
            // This is a linear search by exact name, and the first match is returned. If names are
            // duplicated, the wrapper always reaches the earliest zone.
            System.Collections.IEnumerator enumerator = OfdmaUplinkZonesVsa.vbObj(oApp, mfName, index).GetEnumerator();
            enumerator.Reset();
            while (enumerator.MoveNext())
            {
                TallalorVsaVector.OfdmaUplinkZone current = (TallalorVsaVector.OfdmaUplinkZone) enumerator.Current;
                if (current.Name == name)
                {
                    return current;
                }
            }
            // A missing zone throws NullReferenceException rather than returning null.
            throw new System.NullReferenceException($"Zone '{name}' does not exist");
        }

        public override WrapAMCType WrapType
        {
            get
            {
                return this.obj.WrapType;
            }
            set
            {
                this.obj.WrapType = value;
            }
        }

        public override UplinkZoneType ZoneType
        {
            get
            {
                return this.obj.ZoneType;
            }
            set
            {
                this.obj.ZoneType = value;
            }
        }
    }
}
