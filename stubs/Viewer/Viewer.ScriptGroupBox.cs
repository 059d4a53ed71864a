// Stand-in for the viewer's group box script object.
using Graphics.Objects.ScriptObjects;

namespace Viewer
{
    public class ScriptGroupBox : IGroupbox
    {
        public void Dispose()
        {
        }
    }
}
