// Stand-in for the runtime's tag client: the tag server is held in memory.
using System;
using System.Collections.Generic;

namespace Kernel.Tag
{
    /// <summary>
    /// Finds a tag by name, case-insensitive. In "DIR_TEMP[3];0", "[3]" names element 3 of the
    /// array tag DIR_TEMP, and what follows ';' is dropped. A tag not yet known starts with no value.
    /// </summary>
    public static class ViewerTagManager
    {
        private static readonly Dictionary<string, List<ITagProperty>> m_oTags =
            new Dictionary<string, List<ITagProperty>>(StringComparer.OrdinalIgnoreCase);

        public static ITagProperty GetTagProperty(string name, bool subscribe)
        {
            string[] parts = name.Split(';')[0].Split('[', ']');
            List<ITagProperty> elements = GetElements(parts[0]);
            int index = parts.Length > 1 ? int.Parse(parts[1]) : 0;
            while (elements.Count <= index)
            {
                elements.Add(new TagProperty());
            }
            return elements[index];
        }

        /// <summary>
        /// The elements of a tag: one for a plain tag, none for a tag not yet known.
        /// </summary>
        internal static List<ITagProperty> GetElements(string tagName)
        {
            List<ITagProperty> elements;
            if (!m_oTags.TryGetValue(tagName, out elements))
            {
                elements = new List<ITagProperty>();
                m_oTags[tagName] = elements;
            }
            return elements;
        }

        private class TagProperty : ITagProperty
        {
            public object ValueScript { get; set; }
        }
    }
}
