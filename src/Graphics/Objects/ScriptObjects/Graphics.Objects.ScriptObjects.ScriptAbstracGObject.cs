using System;

namespace Graphics.Objects.ScriptObjects
{
    /// <summary>
    /// The base of the script objects: it keeps the graphic object that a script object wraps.
    /// </summary>
    public abstract class ScriptAbstracGObject : IDisposable
    {
        protected object m_oGObject;
        protected ScriptAbstracGObject(object thisObject)
        {
            m_oGObject = thisObject;
        }

        /// <summary>
        /// Releases the wrapped graphic object.
        /// </summary>
        public void Dispose()
        {
            m_oGObject = null;
        }
    }
}
