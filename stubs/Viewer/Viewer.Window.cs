// Stand-in for the viewer's window that shows a screen.
using Graphics;

namespace Viewer
{
    public class Window : IGWindow
    {
        public double Width { get; set; }
        public double Height { get; set; }
        public double Left { get; set; }
        public double Top { get; set; }
        public string Title { get; set; }

        public void Maximize()
        {
        }

        public void Minimize()
        {
        }

        public void Restore()
        {
        }

        public void Close()
        {
        }

        public void Print(string title)
        {
        }
    }
}
