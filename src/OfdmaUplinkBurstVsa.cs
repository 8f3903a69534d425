namespace Agilent.Vsa.Instrument
{
    using System;
    using System.Collections;

    internal class OfdmaUplinkBurstVsa : OfdmaUplinkBurst
    {
        /// <summary>
        /// zName is the enclosing zone's key. When it is Constants.MANUAL, the burst is looked up
        /// in the measurement's own uplink zone.
        /// </summary>
        internal OfdmaUplinkBurstVsa(Application oApp, string mfName, int index, string zName, string name) : base(oApp, mfName, index, zName, name)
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

        public override OfdmaBurst.BurstAllocType AllocType
        {
            get
            {
                return this.obj.AllocType;
            }
            set
            {
                this.obj.AllocType = value;
            }
        }

        public override int BoostingLevel
        {
            get
            {
                return this.obj.BoostingLevel;
            }
            set
            {
                this.obj.BoostingLevel = value;
            }
        }

        public override UplinkBurstType BurstType
        {
            get
            {
                return this.obj.BurstType;
            }
            set
            {
                this.obj.BurstType = value;
            }
        }

        public override int Count
        {
            get
            {
                return this.obj.Count;
            }
        }

        /// <summary>
        /// Bursts are matched by exact name, and the first match is returned, so duplicate names
        /// all resolve to the earliest burst. A missing burst throws NullReferenceException. A
        /// wrapper whose burst was removed, or renamed elsewhere, fails on any use.
        /// </summary>
        private TallalorVsaVector.OfdmaUplinkBurst obj
        {
            get
            {
                IEnumerator enumerator = OfdmaUplinkBurstsVsa.vbObj(this._oApp, this._mfName, this._index, this._zName).GetEnumerator();
                enumerator.Reset();
                while (enumerator.MoveNext())
                {
                    TallalorVsaVector.OfdmaUplinkBurst current = (TallalorVsaVector.OfdmaUplinkBurst) enumerator.Current;
                    if (current.Name == this._name)
                    {
                        return current;
                    }
                }
                throw new System.NullReferenceException($"Burst '{this._name}' does not exist");
            }
        }

        public override int Index
        {
            get
            {
                return this.obj.Index;
            }
        }

        public override DigDemod802_16OFDMA.DataToneModFormatType ModType
        {
            get
            {
                return this.obj.ModType;
            }
            set
            {
                this.obj.ModType = value;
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
                // The burst wrapper has no reserved name, so its cached key always follows the
                // rename, and later lookups find the burst under the new name.
                this._name = value;
            }
        }

        public override PilotPatternType PilotPattern
        {
            get
            {
                return this.obj.PilotPattern;
            }
            set
            {
                this.obj.PilotPattern = value;
            }
        }

        public override void SetBurstGeometry(int symOffset, int symInterval, int subchOffset, int subchInterval)
        {
            // All four offsets and intervals are sent in one analyzer call. Setting them one by
            // one through the setters below would repeat the full lookup chain once for each
            // value.
            this.obj.SetBurstGeometry(symOffset, symInterval, subchOffset, subchInterval);
        }

        public override StcModeType StcMode
        {
            get
            {
                return this.obj.StcMode;
            }
            set
            {
                this.obj.StcMode = value;
            }
        }

        public override int SubchannelInterval
        {
            get
            {
                return this.obj.SubchannelInterval;
            }
            set
            {
                this.obj.SubchannelInterval = value;
            }
        }

        public override int SubchannelOffset
        {
            get
            {
                return this.obj.SubchannelOffset;
            }
            set
            {
                this.obj.SubchannelOffset = value;
            }
        }

        public override int[] Subchannels
        {
            get
            {
                // Each read does a fresh lookup and then converts the analyzer's subchannel values
                // with ToArray.
                return (int[]) base.ToArray(this.obj.Subchannels, typeof(int));
            }
        }

        public override int SymbolInterval
        {
            get
            {
                return this.obj.SymbolInterval;
            }
            set
            {
                this.obj.SymbolInterval = value;
            }
        }

        public override int SymbolOffset
        {
            get
            {
                return this.obj.SymbolOffset;
            }
            set
            {
                this.obj.SymbolOffset = value;
            }
        }

        public override int[] Symbols
        {
            get
            {
                // Each read does a fresh lookup and then converts the analyzer's symbol values the
                // same way as Subchannels.
                return (int[]) base.ToArray(this.obj.Symbols, typeof(int));
            }
        }
    }
}
