// Stand-in for the viewer's label script object.
using Graphics.Objects.ScriptObjects;

namespace Viewer
{
    public class ScriptLabel : ILabel
    {
        public string Text { get; set; }

        public void Dispose()
        {
        }

        public override string ToString()
        {
            return "\"" + Text + "\"";
        }
    }
}
