// Stand-in for the viewer's start: it opens the recipe screen and takes typed commands.
using Kernel.Tag;
using System;
using System.Globalization;
using System.IO;

namespace Viewer
{
    public static class Program
    {
        /// <summary>
        /// Sets the tags of Tags.txt, opens the screen, then runs each command and a cycle of
        /// OnWhile after it, until "quit" or the input's end.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            foreach (string line in File.ReadAllLines("Tags.txt"))
            {
                string[] pair = line.Split(new[] { '=' }, 2);
                ViewerTagManager.GetTagProperty(pair[0], true).ValueScript = ParseValue(pair[1]);
            }
            RecipeScreen screen = new RecipeScreen();
            screen.Open();
            screen.Raise("OnWhile");
            string command;
            while ((command = Console.ReadLine()) != null && command != "quit")
            {
                string[] words = command.Split(' ');
                try
                {
                    switch (words[0])
                    {
                        case "select":
                            screen.Select(words[1], int.Parse(words[2]));
                            break;
                        case "run":
                            screen.Raise(words[1]);
                            break;
                        case "show":
                            screen.Show();
                            break;
                        default:
                            Console.WriteLine("Commands: select <object> <index>, run <handler>, show, quit");
                            break;
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
                screen.Raise("OnWhile");
            }
            screen.Close();
        }

        /// <summary>
        /// An int where the text parses as one, else a double in invariant culture, else the text.
        /// </summary>
        private static object ParseValue(string text)
        {
            int number;
            double real;
            if (int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
            {
                return number;
            }
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out real))
            {
                return real;
            }
            return text;
        }
    }
}
