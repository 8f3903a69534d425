using System;
using System.Collections;

namespace Agilent.Vsa.Instrument
{
    /// <summary>
    /// Base class of the objects in the instrument automation model.
    /// </summary>
    public class AnalyzerBase
    {
        /// <summary>
        /// Owning application; all cache lookups go through it so sub-objects are shared
        /// application-wide.
        /// </summary>
        protected Application _oApp;

        #region " Sub New "
        internal AnalyzerBase() { }

        internal AnalyzerBase(Application oApp)
        {
            _oApp = oApp;
        }
        #endregion

        #region " Cache Methods "

        protected AnalyzerBase CachedObject(Type type)
        {
            return _oApp.CachedObject(type);
        }

        protected AnalyzerBase CachedObject(Type type, AnalyzerBase origin)
        {
            return _oApp.CachedObject(type, origin);
        }

        protected AnalyzerBase CachedObject(Type type, int index)
        {
            return _oApp.CachedObject(type, index);
        }

        protected AnalyzerBase CachedObject(Type type, string name)
        {
            return _oApp.CachedObject(type, name);
        }

        #endregion

        /// <summary>
        /// Converts a value or an array of values to an array of the given element type.
        /// </summary>
        protected object ToArray(object vArr, Type asType)
        {
            if (vArr == null)
            {
                return Array.CreateInstance(asType, 0);
            }
            if (!(vArr is Array))
            {
                vArr = new object[] { vArr };
            }
            ArrayList oList = new ArrayList((ICollection)vArr);
            // Throws InvalidCastException if an element is not assignable to asType.
            return oList.ToArray(asType);
        }
    }
}
