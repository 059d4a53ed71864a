namespace Graphics
{
    /// <summary>
    /// The screen that the viewer has loaded: its window and its named graphic objects.
    /// </summary>
    public interface IGDocumentWrapper
    {
        IGWindow getWindow();
        object getScriptGraphicObjectByName(string name);
    }
}
