/*
 * Exposes a GNetControl's item collection and selected index to scripts by forwarding each
 * property to the wrapped control, which the constructor keeps next to the base class's copy.
 */
using System.Xml.Serialization;
using System.Windows.Controls;

namespace Graphics.Objects.ScriptObjects
{
    public partial class ScriptNetControl1 : ScriptAbstracGObject, INetControl1
    {
        private Graphics.Objects.GNetControl m_oControl;
        public ScriptNetControl1(Graphics.Objects.GNetControl thisObject)
            : base(thisObject)
        {
            m_oControl = thisObject;
        }
        public ItemCollection Items
        {
            get { return m_oControl.Items; }
        }
        public int SelectedIndex
        {
            get { return m_oControl.SelectedIndex; }
            set { m_oControl.SelectedIndex = value; }
        }
    }
    /// <summary>
    /// Scripts cast screen objects to this interface to reach the list members added on top of
    /// INetControl.
    /// </summary>
    public interface INetControl1:INetControl
    {
    ItemCollection Items { get; }
    int SelectedIndex { get; set; }
  }
}
