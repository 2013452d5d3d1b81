using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Library
{
    public static class UserFile
    {
        /// <summary>
        /// The lines of the file, or null when it does not exist.
        /// </summary>
        public static List<string> ReadByLines(string path)
        {
            if (!File.Exists(path)) return null;
            return File.ReadAllLines(path).ToList();
        }

        /// <summary>
        /// Creates the folder that is to hold the file.
        /// </summary>
        public static void EnsurePathExist(string filePath)
        {
            string dir = Path.GetDirectoryName(filePath);
            if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
        }
    }
}
