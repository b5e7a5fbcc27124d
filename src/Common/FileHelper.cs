using System.IO;

namespace Common
{
    public static class FileHelper
    {
        /// <summary>
        /// Writes the text as UTF-8, creating the file's folder when missing.
        /// </summary>
        public static void WriteAllText(string path, string text)
        {
            string dir = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(dir))
            {
                Directory.CreateDirectory(dir);
            }
            File.WriteAllText(path, text);
        }

        /// <summary>
        /// Deletes the file if it is there.
        /// </summary>
        public static void DelFile(string path)
        {
            if (File.Exists(path))
            {
                File.Delete(path);
            }
        }
    }
}
