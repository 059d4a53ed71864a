/*
 * A combo box's script object: clears and inserts items, selects rows by index.
 */
using System;

namespace Graphics.Objects.ScriptObjects
{
    public interface IComboBox : IDisposable
    {
        void RemoveAllItems();
        void InsertItem(string item);
        int SelectedIndex { get; set; }
        string SelectedText { get; }
    }
}
