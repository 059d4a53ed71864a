/*
 * A check box's script object: its checked state, read and set.
 */
using System;

namespace Graphics.Objects.ScriptObjects
{
    public interface ICheckBox : IDisposable
    {
        bool IsChecked { get; set; }
    }
}
