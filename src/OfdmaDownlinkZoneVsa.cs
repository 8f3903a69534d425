/*
 * Exposes one downlink zone of the analyzer's 802.16 OFDMA setup by keeping only the keys needed
 * to find it: a map file name, a frame index and a zone name. Every property read or write goes
 * through obj, which calls vbObj to find the analyzer zone again. vbObj gets the zone list through
 * OfdmaDownlinkZonesVsa.vbObj and picks the zone by name. The reserved name Constants.MANUAL skips
 * that search and reaches the measurement's own downlink zone. Bursts passes the same keys on, so
 * bursts are also found again by name each time they are used.
 */
namespace Agilent.Vsa.Instrument
{
    using System;
    using System.Collections;

    internal class OfdmaDownlinkZoneVsa : OfdmaDownlinkZone
    {
        /// <summary>
        /// Builds a wrapper from a zone name alone. The map file name is empty and the index is 0,
        /// and vbObj ignores both of these keys only when the name is Constants.MANUAL.
        /// </summary>
        internal OfdmaDownlinkZoneVsa(Application oApp, string name) : base(oApp, "", 0, name)
        {
        }

        /// <summary>
        /// Builds a wrapper for a zone inside a map file. mfName and index select the map file and
        /// the frame, and name selects the zone within that frame's downlink subframe.
        /// </summary>
        internal OfdmaDownlinkZoneVsa(Application oApp, string mfName, int index, string name) : base(oApp, mfName, index, name)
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

        public override OfdmaDownlinkBursts Bursts
        {
            get
            {
                // Each read creates a new bursts wrapper from this zone's keys as they are now.
                // After a rename through Name, the bursts are found under the zone's new name.
                return new OfdmaDownlinkBurstsVsa(this._oApp, this._mfName, this._index, this._name);
            }
        }

        public override bool DedicatedPilots
        {
            get
            {
                return this.obj.DedicatedPilots;
            }
            set
            {
                this.obj.DedicatedPilots = value;
            }
        }

        public override bool IDCellCoupled
        {
            get
            {
                return this.obj.IDCellCoupled;
            }
            set
            {
                this.obj.IDCellCoupled = value;
            }
        }

        public override int Index
        {
            get
            {
                // The value is read from the analyzer and cannot be set. Lookups in this wrapper
                // go by name and never use this value.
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

        public override StcMatrixType MatrixType
        {
            get
            {
                return this.obj.MatrixType;
            }
            set
            {
                this.obj.MatrixType = value;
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

        /// <summary>
        /// Each access runs the full lookup again. A single property read therefore costs one
        /// search. If the zone was removed, or renamed through anything other than this wrapper,
        /// the access throws.
        /// </summary>
        private TallalorVsaVector.OfdmaDownlinkZone obj
        {
            get
            {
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

        public override int PrbsID
        {
            get
            {
                return this.obj.PrbsID;
            }
            set
            {
                this.obj.PrbsID = value;
            }
        }

        public override StcAntType StcType
        {
            get
            {
                return this.obj.StcType;
            }
            set
            {
                this.obj.StcType = value;
            }
        }

        public override bool UseAllSubchan
        {
            get
            {
                return this.obj.UseAllSubchan;
            }
            set
            {
                this.obj.UseAllSubchan = value;
            }
        }

        internal static TallalorVsaVector.OfdmaDownlinkZone vbObj(Application oApp, string mfName, int index, string name)
        {
            // Constants.MANUAL ignores mfName and index and returns the measurement's own downlink
            // zone without searching.
            if (name == Constants.MANUAL)
            {
                return ((ApplicationVsa) oApp).obj.Measurement.DigDemod802_16OFDMA.DownlinkZone;
            }
            // This is a linear search by exact name, and the first match is returned. If two zones
            // share a name, the wrapper always reaches the earlier one.
            System.Collections.IEnumerator enumerator = OfdmaDownlinkZonesVsa.vbObj(oApp, mfName, index).GetEnumerator();
            enumerator.Reset();
            while (enumerator.MoveNext())
            {
                TallalorVsaVector.OfdmaDownlinkZone current = (TallalorVsaVector.OfdmaDownlinkZone) enumerator.Current;
                if (current.Name == name)
                {
                    return current;
                }
            }
            // A missing zone throws NullReferenceException instead of returning null, so the
            // failure reaches whoever called the property.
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

        public override DownlinkZoneType ZoneType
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
