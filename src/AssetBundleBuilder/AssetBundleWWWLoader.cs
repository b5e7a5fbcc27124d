using UnityCommon;

namespace AssetBundleBuilder
{
    /// <summary>
    /// Knows whether a level is loading: while one is, loads run at the asset cache's loading
    /// pace instead of its in-scene one.
    /// </summary>
    public class AssetBundleWWWLoader : SharedSingletonBehaviour<AssetBundleWWWLoader>
    {
        public bool LoadingLevel { get; private set; }

        public void IsLoadingLevel(bool loading)
        {
            LoadingLevel = loading;
        }
    }
}
