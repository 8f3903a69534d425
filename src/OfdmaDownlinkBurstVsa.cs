namespace Agilent.Vsa.Instrument
{
    using System;
	/// <summary>
	/// Burst referred to by frame, subframe, zone and burst name. Each member repeats the lookup
	/// through the whole chain.
	/// </summary>
	internal class OfdmaDownlinkBurstVsa: OfdmaDownlinkBurst
	{
        /// <summary>
        /// Throws NullReferenceException when no burst in the zone has _name.
        /// </summary>
        TallalorVsaVector.OfdmaDownlinkBurst obj
        {
            get
            {
                System.Collections.IEnumerator e = ((TallalorVsaVector._OfdmaDownlinkBursts)OfdmaDownlinkBurstsVsa.vbObj(_oApp, _mfName, _index, _zName)).GetEnumerator();
                e.Reset();
                while (e.MoveNext())
                {
                    TallalorVsaVector.OfdmaDownlinkBurst m = (TallalorVsaVector.OfdmaDownlinkBurst)e.Current;
                    if (((TallalorVsaVector._OfdmaDownlinkBurst)m).Name == _name)
                        return m;
                }
                throw new System.NullReferenceException(String.Format("Burst '{0}' does not exist", _name));
            }
        }
        internal OfdmaDownlinkBurstVsa (Application oApp, string mfName, int index, string zName, string name )
            : base (oApp,  mfName, index,  zName,  name)
        { }
        public override bool  Active
{ get { return (bool)((TallalorVsaVector._OfdmaDownlinkBurst)obj).Active;  }
            set { ((TallalorVsaVector._OfdmaDownlinkBurst)obj).Active = value; }
    }
        public override OfdmaBurst.BurstAllocType  AllocType
{ get { return (OfdmaBurst.BurstAllocType)((TallalorVsaVector._OfdmaDownlinkBurst)obj).AllocType;  }
            set { ((TallalorVsaVector._OfdmaDownlinkBurst)obj).AllocType = (TallalorVsaVector.OfdmaBurstAllocType)value; }
    }
        public override int  BoostingLevel
{ get { return (int)((TallalorVsaVector._OfdmaDownlinkBurst)obj).BoostingLevel;  }
            set { ((TallalorVsaVector._OfdmaDownlinkBurst)obj).BoostingLevel = value; }
    }
        public override OfdmaDownlinkBurst.DownlinkBurstType  BurstType
{ get { return (OfdmaDownlinkBurst.DownlinkBurstType)((TallalorVsaVector._OfdmaDownlinkBurst)obj).BurstType;  }
            set { ((TallalorVsaVector._OfdmaDownlinkBurst)obj).BurstType = (TallalorVsaVector.OfdmaDownlinkBurstType)value; }
    }
        public override int  Count
{ get { return (int)((TallalorVsaVector._OfdmaDownlinkBurst)obj).Count;  }
        }
        public override int  Index
{ get { return (int)((TallalorVsaVector._OfdmaDownlinkBurst)obj).Index;  }
        }
        public override DigDemod802_16OFDMA.DataToneModFormatType  ModType
{ get { return (DigDemod802_16OFDMA.DataToneModFormatType)((TallalorVsaVector._OfdmaDownlinkBurst)obj).ModType;  }
            set { ((TallalorVsaVector._OfdmaDownlinkBurst)obj).ModType = (TallalorVsaVector.DataToneModFormatType)value; }
    }
        public override string  Name
{ get { return (string)((TallalorVsaVector._OfdmaDownlinkBurst)obj).Name;  }
            set { ((TallalorVsaVector._OfdmaDownlinkBurst)obj).Name = value; _name = value; }
    }
        /// <summary>
        /// Sets all four geometry values in one call instead of through the four separate
        /// properties.
        /// </summary>
        public override void  SetBurstGeometry(int symOffset, int symInterval, int subchOffset, int subchInterval)
{ ((TallalorVsaVector._OfdmaDownlinkBurst)obj).SetBurstGeometry(symOffset, symInterval, subchOffset, subchInterval);}
        public override int  SubchannelInterval
{ get { return (int)((TallalorVsaVector._OfdmaDownlinkBurst)obj).SubchannelInterval;  }
            set { ((TallalorVsaVector._OfdmaDownlinkBurst)obj).SubchannelInterval = value; }
    }
        public override int  SubchannelOffset
        {
            get { return (int)((TallalorVsaVector._OfdmaDownlinkBurst)obj).SubchannelOffset; }
            set { ((TallalorVsaVector._OfdmaDownlinkBurst)obj).SubchannelOffset = value; }
        }
        /// <summary>
        /// Copies the application's array into a new int array on each read; changing it does not
        /// alter the burst.
        /// </summary>
        public override int[] Subchannels
{ get { return (int[])ToArray(((TallalorVsaVector._OfdmaDownlinkBurst)obj).Subchannels, typeof(System.Int32)); } }
        public override int  SymbolInterval
{ get { return (int)((TallalorVsaVector._OfdmaDownlinkBurst)obj).SymbolInterval;  }
            set { ((TallalorVsaVector._OfdmaDownlinkBurst)obj).SymbolInterval = value; }
    }
        public override int  SymbolOffset
{ get { return (int)((TallalorVsaVector._OfdmaDownlinkBurst)obj).SymbolOffset;  }
            set { ((TallalorVsaVector._OfdmaDownlinkBurst)obj).SymbolOffset = value; }
    }
        public override int[] Symbols
{ get { return (int[])ToArray(((TallalorVsaVector._OfdmaDownlinkBurst)obj).Symbols, typeof(System.Int32)); } }
    }
}
