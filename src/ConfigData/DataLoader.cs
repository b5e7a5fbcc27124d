using System.IO;

namespace ConfigData
{
    /// <summary>
    /// Reads config files. In bundle mode a table is named without its root path and ".data"
    /// extension, and is looked up under RawDataConfig.s_RootPath with that extension. A missing
    /// file answers null.
    /// </summary>
    public static class DataLoader
    {
        public static bool s_data_from_bundle = false;

        public const string DATA_EXTENSION = ".data";

        public static byte[] ReadData(string name)
        {
            return ReadData(RawDataConfig.s_RootPath, name + DATA_EXTENSION);
        }

        public static byte[] ReadData(string path, string filename)
        {
            string file = Path.Combine(path, filename);
            if (!File.Exists(file))
            {
                return null;
            }
            return File.ReadAllBytes(file);
        }

        public static string ReadString(string path, string filename)
        {
            byte[] data = ReadData(path, filename);
            if (data == null)
            {
                return null;
            }
            return System.Text.Encoding.UTF8.GetString(data);
        }
    }
}
