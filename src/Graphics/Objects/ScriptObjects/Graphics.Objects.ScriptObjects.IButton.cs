/*
 * A button's script object: it offers nothing beyond IDisposable's Dispose.
 */
using System;

namespace Graphics.Objects.ScriptObjects
{
    public interface IButton : IDisposable
    {
    }
}
