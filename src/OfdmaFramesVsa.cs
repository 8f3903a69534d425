namespace Agilent.Vsa.Instrument
{
    using System;
    using System.Collections;

    internal class OfdmaFramesVsa : OfdmaFrames
    {
        internal OfdmaFramesVsa(Application oApp, string name) : base(oApp, name)
        {
        }

        public override int Count
        {
            get
            {
                return this.obj.Count;
            }
        }

        private TallalorVsaVector.OfdmaFrames obj
        {
            get
            {
                return vbObj(this._oApp, this._name);
            }
        }

        /// <summary>
        /// The enumerator is advanced index times, the same way OfdmaFrameVsa.vbObj does it, so
        /// index 1 is the first frame. Any exception turns into a null result.
        /// </summary>
        public override object Item(int index)
        {
            TallalorVsaVector.OfdmaFrame frame = null;
            try
            {
                IEnumerator enumerator = this.obj.GetEnumerator();
                enumerator.Reset();
                for (int i = 0; i < index; i++)
                {
                    enumerator.MoveNext();
                }
                frame = (TallalorVsaVector.OfdmaFrame) enumerator.Current;
                // The stored key is the frame's reported Index narrowed to short, not the index
                // argument passed in.
                return new OfdmaFrameVsa(this._oApp, this._name, (short) frame.Index);
            }
            catch
            {
                return null;
            }
        }

        public override OfdmaFrame NewFrame()
        {
            TallalorVsaVector.OfdmaFrame frame = this.obj.NewFrame();
            // The key is the analyzer's Index for the new frame. Later access depends on that
            // value matching the frame's position in the list.
            return new OfdmaFrameVsa(this._oApp, this._name, (short) frame.Index);
        }

        public override void Remove(int inx)
        {
            // The index is narrowed to short for the analyzer call.
            this.obj.Remove((short) inx);
        }

        public override void RemoveAll()
        {
            this.obj.RemoveAll();
        }

        internal static TallalorVsaVector.OfdmaFrames vbObj(Application oApp, string name)
        {
            return OfdmaMapFileVsa.vbObj(oApp, name).Frames;
        }
    }
}
