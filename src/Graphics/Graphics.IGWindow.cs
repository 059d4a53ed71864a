namespace Graphics
{
    /// <summary>
    /// The window that shows a screen: its place, size and title.
    /// </summary>
    public interface IGWindow
    {
        double Width { get; set; }
        double Height { get; set; }
        double Left { get; set; }
        double Top { get; set; }
        string Title { get; set; }
        void Maximize();
        void Minimize();
        void Restore();
        void Close();
        void Print(string title);
    }
}
