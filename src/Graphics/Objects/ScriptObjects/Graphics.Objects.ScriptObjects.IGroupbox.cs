/*
 * A group box's script object: nothing beyond IDisposable's Dispose.
 */
using System;

namespace Graphics.Objects.ScriptObjects
{
    public interface IGroupbox : IDisposable
    {
    }
}
