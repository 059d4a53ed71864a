// Stand-in for the viewer's button script object.
using Graphics.Objects.ScriptObjects;

namespace Viewer
{
    public class ScriptButton : IButton
    {
        public void Dispose()
        {
        }
    }
}
