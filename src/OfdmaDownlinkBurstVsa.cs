/*
 * Wraps one downlink burst of an OFDMA zone, identified by frame name, frame index, zone name and
 * burst name. On each access, obj walks from the application down to the zone's burst collection
 * through OfdmaDownlinkBurstsVsa.vbObj, finds the burst by name and forwards the call. The enum
 * members convert by numeric value to and from the automation enums.
 */
namespace Agilent.Vsa.Instrument
{
    using System;
	internal class OfdmaDownlinkBurstVsa: OfdmaDownlinkBurst
	{
        /// <summary>
        /// Enumerates the bursts in order and returns the first whose Name equals _name. With no
        /// match it throws a NullReferenceException naming the burst.
        /// </summary>
        TallalorVsaVector.OfdmaDownlinkBurst obj
        {
            get
            {
                System.Collections.IEnumerator e = OfdmaDownlinkBurstsVsa.vbObj(_oApp, _mfName, _index, _zName).GetEnumerator();
                e.Reset();
                while (e.MoveNext())
                {
                    TallalorVsaVector.OfdmaDownlinkBurst current = (TallalorVsaVector.OfdmaDownlinkBurst)e.Current;
                    if (current.Name == _name)
                        return current;
                }
                throw new System.NullReferenceException(String.Format("Burst '{0}' does not exist", _name));
            }
        }
        internal OfdmaDownlinkBurstVsa (Application oApp, string mfName, int index, string zName, string name )
            : base (oApp,  mfName, index,  zName,  name)
        { }
        public override bool  Active
{ get { return obj.Active;  }
            set { obj.Active = value; }
    }
        public override OfdmaBurst.BurstAllocType  AllocType
{ get { return (OfdmaBurst.BurstAllocType)obj.AllocType;  }
            set { obj.AllocType = (TallalorVsaVector.OfdmaBurstAllocType)value; }
    }
        public override int  BoostingLevel
{ get { return obj.BoostingLevel;  }
            set { obj.BoostingLevel = value; }
    }
        public override OfdmaDownlinkBurst.DownlinkBurstType  BurstType
{ get { return (OfdmaDownlinkBurst.DownlinkBurstType)obj.BurstType;  }
            set { obj.BurstType = (TallalorVsaVector.OfdmaDownlinkBurstType)value; }
    }
        public override int  Count
{ get { return obj.Count;  }
        }
        public override int  Index
{ get { return obj.Index;  }
        }
        public override DigDemod802_16OFDMA.DataToneModFormatType  ModType
{ get { return (DigDemod802_16OFDMA.DataToneModFormatType)obj.ModType;  }
            set { obj.ModType = (TallalorVsaVector.DataToneModFormatType)value; }
    }
        public override string  Name
{ get { return obj.Name;  }
            // The rename first goes through obj, which still finds the burst by the old _name.
            // _name is updated only after that, so later lookups follow the new name.
            set { obj.Name = value; _name = value; }
    }
        /// <summary>
        /// Sets symbol and subchannel offset and interval in one forwarded call, rather than
        /// through the four separate properties.
        /// </summary>
        public override void  SetBurstGeometry(int symOffset, int symInterval, int subchOffset, int subchInterval)
{ obj.SetBurstGeometry(symOffset, symInterval, subchOffset, subchInterval);}
        public override int  SubchannelInterval
{ get { return obj.SubchannelInterval;  }
            set { obj.SubchannelInterval = value; }
    }
        public override int  SubchannelOffset
        {
            get { return obj.SubchannelOffset; }
            set { obj.SubchannelOffset = value; }
        }
        /// <summary>
        /// Subchannels and Symbols are passed through the base ToArray helper with an Int32 element
        /// type. The result is then cast to int[].
        /// </summary>
        public override int[] Subchannels
{ get { return (int[])ToArray(obj.Subchannels, typeof(System.Int32)); } }
        public override int  SymbolInterval
{ get { return obj.SymbolInterval;  }
            set { obj.SymbolInterval = value; }
    }
        public override int  SymbolOffset
{ get { return obj.SymbolOffset;  }
            set { obj.SymbolOffset = value; }
    }
        public override int[] Symbols
{ get { return (int[])ToArray(obj.Symbols, typeof(System.Int32)); } }
    }
}
