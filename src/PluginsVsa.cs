/*
 * PluginsVsa serves the plugin collection from the analyzer's COM application object. It counts,
 * indexes, searches by name and lists names by delegating to that object's Plugins collection.
 */
using System.Collections.Generic;
using AgtVsaDataLib = Agilent.Vsa.DataLib.Interop;

namespace Agilent.Vsa.Instrument
{
    #region class Plugins

    internal class PluginsVsa : Plugins
    {
        /// <summary>
        /// No reference is kept: every access walks from the application's COM object to its
        /// Plugins, so each member sees the collection as it stands at that call.
        /// </summary>
        private AgtVsaVector.Plugins obj
        {
            get
            {
                return ((AgtVsaVector._Application)((ApplicationVsa)_oApp).obj).Plugins;
            }
        }

        internal PluginsVsa(Application oApp)
            : base(oApp)
        {
        }

        public override int Count
        {
            get
            {
                return ((AgtVsaVector._Plugins)obj).Count;
            }
        }

        /// <summary>
        /// Reaches the entry by stepping the enumerator index times, so index is one based, as the
        /// collection's enumerator hands it, and each lookup costs O(index).
        /// </summary>
        public override object Item(int index)
        {
            // The results of MoveNext are ignored, so an index past the end keeps stepping. Any
            // exception from the COM call or the enumerator is swallowed below and turned into a
            // null return.
            try
            {
                System.Collections.IEnumerator iterator = ((AgtVsaVector._Plugins)obj).GetEnumerator();
                iterator.Reset();
                for (int i = 0; i < index; i++)
                {
                    iterator.MoveNext();
                }

                return iterator.Current;
            }
            catch { }

            return null;
        }

        public override object Item(string name)
        {
            System.Collections.IEnumerator iterator = ((AgtVsaVector._Plugins)obj).GetEnumerator();

            iterator.Reset();
            // Entries that are not IVsaPlugin are skipped. The first entry whose Name matches
            // exactly, case-sensitively, wins, and no match returns null.
            while (iterator.MoveNext())
            {
                AgtVsaDataLib.IVsaPlugin plugin = iterator.Current as AgtVsaDataLib.IVsaPlugin;
                if (plugin != null && ((AgtVsaDataLib._IVsaPlugin)plugin).Name == name)
                {
                    return iterator.Current;
                }
            }

            return null;
        }

        public override string[] Names
        {
            get
            {
                return (string[])ToArray(((AgtVsaVector._Plugins)obj).Names, typeof(string));
            }
        }
    }
    #endregion
}
