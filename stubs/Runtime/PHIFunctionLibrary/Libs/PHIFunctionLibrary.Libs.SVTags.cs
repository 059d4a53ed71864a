// Stand-in for the runtime's tag functions, over the in-memory tag server.
using Kernel.Tag;

namespace PHIFunctionLibrary.Libs
{
    public static class SVTags
    {
        /// <summary>
        /// The length of an array tag such as DIR_TEMP.
        /// </summary>
        public static int DynamicLength(string tagName)
        {
            return ViewerTagManager.GetElements(tagName).Count;
        }

        public static object GetValue(string tagName)
        {
            return ViewerTagManager.GetTagProperty(tagName, true).ValueScript;
        }
    }
}
