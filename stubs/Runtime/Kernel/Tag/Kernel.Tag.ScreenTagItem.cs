// Stand-in for the runtime's tag client: the screen tags.
namespace Kernel.Tag
{
    public static class ScreenTagItem
    {
        /// <summary>
        /// The value of the runtime tag of that name.
        /// </summary>
        public static object NormalizeRuntimeCall(string tagName)
        {
            return ViewerTagManager.GetTagProperty(tagName, true).ValueScript;
        }
    }
}
