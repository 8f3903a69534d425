namespace Agilent.Vsa.Instrument
{
    using System.Collections;

    internal class OfdmaMapFilesVsa : OfdmaMapFiles
    {
        internal OfdmaMapFilesVsa(Application oApp) : base(oApp)
        {
        }

        public override int Count
        {
            get
            {
                return this.obj.Count;
            }
        }

        private TallalorVsaVector.OfdmaMapFiles obj
        {
            get
            {
                return vbObj(this._oApp);
            }
        }

        /// <summary>
        /// The enumerator is advanced index times, so index 1 is the first file. Any exception
        /// during the walk, the cast or the name read gives null.
        /// </summary>
        public override object Item(int index)
        {
            TallalorVsaVector.OfdmaMapFile file = null;
            try
            {
                IEnumerator enumerator = this.obj.GetEnumerator();
                enumerator.Reset();
                for (int i = 0; i < index; i++)
                {
                    enumerator.MoveNext();
                }
                file = (TallalorVsaVector.OfdmaMapFile) enumerator.Current;
                return new OfdmaMapFileVsa(this._oApp, file.Name);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Null entries are skipped and a miss returns null. The wrapper that is returned is keyed
        /// by the name that was asked for.
        /// </summary>
        public override OfdmaMapFile Item(string name)
        {
            IEnumerator enumerator = this.obj.GetEnumerator();
            enumerator.Reset();
            while (enumerator.MoveNext())
            {
                TallalorVsaVector.OfdmaMapFile current = (TallalorVsaVector.OfdmaMapFile) enumerator.Current;
                if ((current != null) && (current.Name == name))
                {
                    return new OfdmaMapFileVsa(this._oApp, name);
                }
            }
            return null;
        }

        public override OfdmaMapFile NewMapFile(string name)
        {
            TallalorVsaVector.OfdmaMapFile file = this.obj.NewMapFile();
            // The new file is given the name before the wrapper is built, because the wrapper
            // finds the file only by name. An empty name keeps the name the analyzer gave it.
            if (name != "")
                file.Name = name;
            // The key is read back from the file after any rename, so it matches the name the
            // analyzer stores.
            return new OfdmaMapFileVsa(this._oApp, file.Name);
        }

        public override void RemoveAll()
        {
            this.obj.RemoveAll();
        }

        internal static TallalorVsaVector.OfdmaMapFiles vbObj(Application oApp)
        {
            // Every search by map file name starts from this list. The measurement's current map
            // file is reached separately, through Constants.CURRENT.
            return ((ApplicationVsa) oApp).obj.Measurement.DigDemod802_16OFDMA.MapFiles;
        }
    }
}
