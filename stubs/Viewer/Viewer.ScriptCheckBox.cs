// Stand-in for the viewer's check box script object.
using Graphics.Objects.ScriptObjects;

namespace Viewer
{
    public class ScriptCheckBox : ICheckBox
    {
        public bool IsChecked { get; set; }

        public void Dispose()
        {
        }

        public override string ToString()
        {
            return IsChecked ? "checked" : "not checked";
        }
    }
}
