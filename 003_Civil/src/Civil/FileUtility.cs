using System.IO;

namespace Civil
{
    /// <summary>
    /// The file reads and folder work of the loaders (tables, Lua files, downloaded assets).
    /// </summary>
    public static class FileUtility
    {
        public static byte[] GetBytes(string path)
        {
            return File.ReadAllBytes(path);
        }

        public static bool IsFileExist(string path)
        {
            return File.Exists(path);
        }

        /// <summary>
        /// The names (not paths) of the files in a folder, sorted; none when the folder is absent.
        /// </summary>
        public static string[] ListFileName(string directoryPath)
        {
            if (!Directory.Exists(directoryPath))
            {
                return new string[0];
            }
            string[] files = Directory.GetFiles(directoryPath);
            for (int i = 0; i < files.Length; i++)
            {
                files[i] = Path.GetFileName(files[i]);
            }
            System.Array.Sort(files, System.StringComparer.Ordinal);
            return files;
        }

        public static void CreateDirectory(string directoryPath)
        {
            Directory.CreateDirectory(directoryPath);
        }
    }
}
