/*
 * A label's script object: its text, read and set.
 */
using System;

namespace Graphics.Objects.ScriptObjects
{
    public interface ILabel : IDisposable
    {
        string Text { get; set; }
    }
}
