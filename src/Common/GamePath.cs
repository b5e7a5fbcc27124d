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
        public static string WritableAssetBundlePath = string.Empty;
        public static string StreamingAssetsAssetBundleURL = string.Empty;

        public static void Init()
        {
            WritablePath = Application.persistentDataPath.Replace('\\', '/').TrimEnd('/') + "/";
            StreamingAssetsURL = "file://" + Application.streamingAssetsPath.Replace('\\', '/').TrimEnd('/');
            LogPath = WritablePath + "log/";
        }

        /// <summary>
        /// Downloaded bundles go straight into the writable folder; the shipped ones lie in
        /// StreamingAssets under the platform name that AssetBundleBuilder.Utility.SetupPlatformName set.
        /// </summary>
        public static void InitAssetBundlePaths()
        {
            WritableAssetBundlePath = WritablePath;
            StreamingAssetsAssetBundleURL = StreamingAssetsURL + "/" + AssetBundleBuilder.Utility.PlatformName + "/";
        }

        public static void DumpPaths()
        {
            Debug.LogFormat("WritablePath = {0}\nStreamingAssetsURL = {1}\nLogPath = {2}\nWritableAssetBundlePath = {3}\nStreamingAssetsAssetBundleURL = {4}",
                WritablePath, StreamingAssetsURL, LogPath, WritableAssetBundlePath, StreamingAssetsAssetBundleURL);
        }
    }
}
