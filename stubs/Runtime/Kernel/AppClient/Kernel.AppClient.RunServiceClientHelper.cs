// Stand-in for the runtime's file service client: it works on this machine's files.
using Kernel.Tag;
using PHIFunctionLibrary.Libs;
using System;
using System.IO;
using System.Linq;

namespace Kernel.AppClient
{
    /// <summary>
    /// Runs an operation of the file service on what the PATH_DIR tag names. Lists come back in the
    /// array tag DIR_TEMP.
    /// </summary>
    public static class RunServiceClientHelper
    {
        public static void RunServiceClient(string operation)
        {
            string path = SVApplications.LocalPath((string)SVTags.GetValue("PATH_DIR"));
            Console.WriteLine("Service " + operation + ", PATH_DIR: " + path);
            switch (operation)
            {
                case "GetFileNames":
                    SetDirTemp(Directory.Exists(path) ? Directory.GetFiles(path) : new string[0]);
                    break;
                case "GetDir":
                    SetDirTemp(Directory.Exists(path) ? Directory.GetDirectories(path) : new string[0]);
                    break;
                case "CreateDir":
                    Directory.CreateDirectory(path);
                    break;
                case "DeleteFile":
                    File.Delete(path);
                    break;
                case "DeleteAllFiles":
                    foreach (string file in Directory.GetFiles(path))
                    {
                        File.Delete(file);
                    }
                    break;
                default:
                    Console.WriteLine(operation + " belongs to the viewer's screen store, which is not served here");
                    break;
            }
        }

        private static void SetDirTemp(string[] paths)
        {
            string[] names = paths.Select(Path.GetFileName).OrderBy(name => name, StringComparer.Ordinal).ToArray();
            Console.WriteLine("Names: " + string.Join(", ", names));
            ViewerTagManager.GetElements("DIR_TEMP").Clear();
            for (int i = 0; i < names.Length; i++)
            {
                ViewerTagManager.GetTagProperty("DIR_TEMP[" + i + "]", true).ValueScript = names[i];
            }
        }
    }
}
