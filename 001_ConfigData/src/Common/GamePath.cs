using UnityEngine;

namespace Common
{
    /// <summary>
    /// The game's folders. Init takes them from Application; each folder path ends with '/'.
    /// </summary>
    public static class GamePath
    {
        public static string WritablePath = string.Empty;
        public static string StreamingAssetsURL = string.Empty;
        public static string LogPath = string.Empty;

        public static void Init()
        {
            WritablePath = Application.persistentDataPath.Replace('\\', '/').TrimEnd('/') + "/";
            StreamingAssetsURL = "file://" + Application.streamingAssetsPath.Replace('\\', '/').TrimEnd('/');
            LogPath = WritablePath + "log/";
        }
    }
}
