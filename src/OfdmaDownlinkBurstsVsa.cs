/*
 * Exposes the bursts of one OFDMA downlink zone and hands out OfdmaDownlinkBurstVsa wrappers that
 * refer to a burst by name.
 */
namespace Agilent.Vsa.Instrument
{
	internal class OfdmaDownlinkBurstsVsa: OfdmaDownlinkBursts
	{
        /// <summary>
        /// Shared with OfdmaDownlinkBurstVsa. It resolves the zone from frame name, index and zone
        /// name through OfdmaDownlinkZoneVsa.vbObj and returns its Bursts, so both classes reach
        /// the same collection.
        /// </summary>
        static internal TallalorVsaVector.OfdmaDownlinkBursts vbObj(Application oApp, string mfName, int index, string zName)
        {
            return OfdmaDownlinkZoneVsa.vbObj (oApp, mfName, index, zName).Bursts; }
        TallalorVsaVector.OfdmaDownlinkBursts obj
        {
            get
            {
                return vbObj (_oApp, _mfName, _index, _zName);
            }
        }
        internal OfdmaDownlinkBurstsVsa(Application oApp, string mfName, int index, string zName)
            : base(oApp, mfName, index, zName)
        { }
        public override int  Count
{ get { return obj.Count;  }
        }
        /// <summary>
        /// Calls MoveNext index times before reading Current, so index 1 gives the first burst. Any
        /// exception is caught and turns into a null result.
        /// </summary>
        public override object Item(int index)
{
            TallalorVsaVector.OfdmaDownlinkBurst burst = null;
            try
            {
                System.Collections.IEnumerator e = obj.GetEnumerator(); e.Reset();
                for (int i = 0; i < index; i++)
                    e.MoveNext ();
                burst = (TallalorVsaVector.OfdmaDownlinkBurst)e.Current;
                return new OfdmaDownlinkBurstVsa (_oApp, _mfName, _index, _zName, burst.Name);
            }
            catch
            {
                return null;
            }
            }
        public override OfdmaDownlinkBurst Item(string name)
{
            System.Collections.IEnumerator e = obj.GetEnumerator();
            e.Reset ();
            while (e.MoveNext ())
           {
                TallalorVsaVector.OfdmaDownlinkBurst current = (TallalorVsaVector.OfdmaDownlinkBurst)e.Current;
                // Null items are skipped before their Name is read. The first burst with a
                // matching name gets a wrapper; otherwise null is returned.
                if (current != null && current.Name == name)
                {
                    return new OfdmaDownlinkBurstVsa (_oApp,  _mfName, _index,  _zName, name);
                }
            }
            return null;
            }
        public override OfdmaBurst NewBurst()
{
            TallalorVsaVector.OfdmaDownlinkBurst burst = obj.NewBurst();
            return new OfdmaDownlinkBurstVsa (_oApp, _mfName, _index, _zName, burst.Name);
             }
        public override OfdmaBurst NewBurst(string name)
{
            // The burst is created with the collection's own name and renamed afterwards. The
            // wrapper is built from the Name read back, not from the argument.
            TallalorVsaVector.OfdmaDownlinkBurst burst = obj.NewBurst();
            burst.Name = name;
            return new OfdmaDownlinkBurstVsa (_oApp,  _mfName, _index,  _zName, burst.Name);
              }
        /// <summary>
        /// The index is narrowed to short before removal, so it must fit in 16 bits.
        /// </summary>
        public override void  Remove(int index)
{ obj.Remove((short)index);}
        public override void  RemoveAll()
{ obj.RemoveAll();}
	}
}
