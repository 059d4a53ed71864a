// Stand-in for the viewer's combo box script object.
using Graphics.Objects.ScriptObjects;
using System;
using System.Collections.Generic;

namespace Viewer
{
    /// <summary>
    /// A combo box: its items and its selected index, -1 for none. A change of the index raises
    /// SelectionChanged, as a real combo box does.
    /// </summary>
    public class ScriptComboBox : IComboBox
    {
        private readonly List<string> m_oItems = new List<string>();
        private int m_iSelectedIndex = -1;

        public event Action SelectionChanged;

        public void RemoveAllItems()
        {
            m_oItems.Clear();
            SelectedIndex = -1;
        }

        public void InsertItem(string item)
        {
            m_oItems.Add(item);
        }

        public int SelectedIndex
        {
            get { return m_iSelectedIndex; }
            set
            {
                int index = value >= 0 && value < m_oItems.Count ? value : -1;
                if (index != m_iSelectedIndex)
                {
                    m_iSelectedIndex = index;
                    if (SelectionChanged != null) SelectionChanged();
                }
            }
        }

        public string SelectedText
        {
            get { return m_iSelectedIndex < 0 ? "" : m_oItems[m_iSelectedIndex]; }
        }

        public void Dispose()
        {
        }

        public override string ToString()
        {
            return "[" + string.Join(", ", m_oItems) + "], selected " + m_iSelectedIndex;
        }
    }
}
