// Stand-in for the runtime's recipe manager: it works on the recipe files of the project folder.
using Kernel.Tag;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace PHIFunctionLibrary.Libs
{
    /// <summary>
    /// A model is Recipe\&lt;model&gt;.rcp, one tag name a line. A recipe is a path relative to
    /// Recipe\ without its ".rpf", a file of NAME=VALUE lines.
    /// </summary>
    public static class SVRecipe
    {
        public static List<string> GetRecipeTags(string model)
        {
            string file = RecipePath(model + ".rcp");
            return File.Exists(file) ? File.ReadAllLines(file).ToList() : new List<string>();
        }

        /// <summary>
        /// Sets each tag of the recipe, its value converted to the type of the tag's current value.
        /// </summary>
        public static bool LoadAndWait(string model, string recipe)
        {
            string file = RecipePath(recipe + ".rpf");
            if (!File.Exists(file))
            {
                return false;
            }
            foreach (string line in File.ReadAllLines(file))
            {
                string[] pair = line.Split(new[] { '=' }, 2);
                ITagProperty tag = ViewerTagManager.GetTagProperty(pair[0], true);
                tag.ValueScript = tag.ValueScript == null ? pair[1]
                    : Convert.ChangeType(pair[1], tag.ValueScript.GetType(), CultureInfo.InvariantCulture);
            }
            return true;
        }

        /// <summary>
        /// Writes the current value of each tag of the model to the recipe.
        /// </summary>
        public static bool SaveAndWait(string model, string recipe)
        {
            string file = RecipePath(recipe + ".rpf");
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                File.WriteAllLines(file, GetRecipeTags(model).Select(tagName =>
                    tagName + "=" + Convert.ToString(SVTags.GetValue(tagName), CultureInfo.InvariantCulture)));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static string RecipePath(string name)
        {
            return SVApplications.LocalPath(SVApplications.ProjectPath() + @"Recipe\" + name);
        }
    }
}
