/*
 * A net control's script object: nothing beyond IDisposable's Dispose.
 */
using System;

namespace Graphics.Objects.ScriptObjects
{
    public interface INetControl : IDisposable
    {
    }
}
