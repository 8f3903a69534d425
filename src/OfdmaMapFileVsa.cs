namespace Agilent.Vsa.Instrument
{
    using System;
    using System.Collections;

    internal class OfdmaMapFileVsa : OfdmaMapFile
    {
        internal OfdmaMapFileVsa(Application oApp, string name) : base(oApp, name)
        {
        }

        public override OfdmaFrames Frames
        {
            get
            {
                // The other child accessors build their wrapper directly. Frames instead goes
                // through the base class's CachedObject, passing the frames type and the current
                // cached name.
                return (OfdmaFramesVsa) this.CachedObject(typeof(OfdmaFramesVsa), this._name);
            }
        }

        public override bool IsShared
        {
            get
            {
                return this.obj.IsShared;
            }
            set
            {
                this.obj.IsShared = value;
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
                // The cached name is updated so that later lookups search for the new name; the
                // measurement's own map file keeps Constants.CURRENT.
                if (this._name != Constants.CURRENT)
                    this._name = value;
            }
        }

        private TallalorVsaVector.OfdmaMapFile obj
        {
            get
            {
                return vbObj(this._oApp, this._name);
            }
        }

        public override void Remove()
        {
            this.obj.Remove();
            // After the analyzer removes the file, the cached name is cleared. Later accesses then
            // no longer search for the removed file's name.
            this._name = "";
        }

        public override void Save()
        {
            this.obj.Save();
        }

        internal static TallalorVsaVector.OfdmaMapFile vbObj(Application oApp, string name)
        {
            if (name == Constants.CURRENT)
            {
                // The current map file is taken straight from the measurement with no search, so
                // its name is never compared.
                return ((ApplicationVsa) oApp).obj.Measurement.DigDemod802_16OFDMA.MapFile;
            }
            System.Collections.IEnumerator enumerator = OfdmaMapFilesVsa.vbObj(oApp).GetEnumerator();
            enumerator.Reset();
            while (enumerator.MoveNext())
            {
                TallalorVsaVector.OfdmaMapFile current = (TallalorVsaVector.OfdmaMapFile) enumerator.Current;
                // The first exact name match wins. If nothing matches, the NullReferenceException
                // below names the missing file.
                if (current.Name == name)
                {
                    return current;
                }
            }
            throw new System.NullReferenceException($"MapFile '{name}' does not exist");
        }
    }
}
