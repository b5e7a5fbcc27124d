using System.Collections.Generic;

namespace ConfigData
{
    /// <summary>
    /// Root folder of the table files, and every table dictionary created so far, keyed by its url.
    /// </summary>
    public static class RawDataConfig
    {
        public static string s_RootPath = string.Empty;

        public static Dictionary<string, IRawDataCollection> s_RawDataDictAll = new Dictionary<string, IRawDataCollection>();
    }
}
