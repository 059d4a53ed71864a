// Stand-in for the runtime's application functions.
using System;
using System.IO;
using System.Threading;

namespace PHIFunctionLibrary.Libs
{
    public static class SVApplications
    {
        public static void Output(string text)
        {
            Console.WriteLine(text);
        }

        /// <summary>
        /// The project folder, the current folder here, with a trailing backslash.
        /// </summary>
        public static string ProjectPath()
        {
            return Environment.CurrentDirectory + @"\";
        }

        public static void Sleep(int ms)
        {
            Thread.Sleep(ms);
        }

        /// <summary>
        /// A project path, written with backslashes, with this machine's separator.
        /// </summary>
        internal static string LocalPath(string path)
        {
            return path.Replace('\\', Path.DirectorySeparatorChar);
        }
    }
}
