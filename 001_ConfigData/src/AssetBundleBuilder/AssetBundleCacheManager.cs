using System.Collections.Generic;
using Common;
using UnityCommon;

namespace AssetBundleBuilder
{
    /// <summary>
    /// Where each asset bundle is loaded from. A bundle that has been downloaded is searched for in
    /// the writable folder instead of the shipped one.
    /// </summary>
    public class AssetBundleCacheManager : SharedSingletonBehaviour<AssetBundleCacheManager>
    {
        private Dictionary<string, string> m_searchPaths = new Dictionary<string, string>();

        public static string WritableFilePath
        {
            get { return GamePath.WritableAssetBundlePath; }
        }

        public void SetAssetbundleSearchPath(string assetbundleName)
        {
            m_searchPaths[assetbundleName] = WritableFilePath + assetbundleName;
        }
    }
}
