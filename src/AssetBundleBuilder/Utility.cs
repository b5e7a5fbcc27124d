using UnityEngine;

namespace AssetBundleBuilder
{
    /// <summary>
    /// The platform name is the folder of the shipped asset bundles. The app config's
    /// assetBundlePath sets it; without one it is the running platform's name.
    /// </summary>
    public static class Utility
    {
        public static string PlatformName = string.Empty;

        public static void SetupPlatformName(string platformName)
        {
            PlatformName = string.IsNullOrEmpty(platformName) ? Application.platform.ToString() : platformName;
        }
    }
}
