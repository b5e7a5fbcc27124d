using System.Collections.Generic;
using Common;
using UnityCommon;
using UpdateSystem;
using UnityEngine;

namespace AssetBundleBuilder
{
    /// <summary>
    /// Where each asset bundle is loaded from, and the bundles open now. A bundle that has been
    /// downloaded is searched for in the writable folder instead of the shipped one.
    /// </summary>
    public class AssetBundleCacheManager : SharedSingletonBehaviour<AssetBundleCacheManager>
    {
        private Dictionary<string, string> m_searchPaths = new Dictionary<string, string>();
        private Dictionary<string, AssetBundleRef> m_loaded = new Dictionary<string, AssetBundleRef>();

        public static string WritableFilePath
        {
            get { return GamePath.WritableAssetBundlePath; }
        }

        public void SetAssetbundleSearchPath(string assetbundleName)
        {
            m_searchPaths[assetbundleName] = WritableFilePath + assetbundleName;
        }

        /// <summary>
        /// The URL of the bundle's local copy. needDownload says the server has a newer one (or the
        /// only one), which info describes; UpdateManager throws for a bundle the server lists not.
        /// </summary>
        public string SearchAssetbundleURL(string assetbundleName, out bool needDownload, out AssetBundleInfo info)
        {
            string path;
            if (m_searchPaths.TryGetValue(assetbundleName, out path))
            {
                needDownload = false;
                info = null;
                return path;
            }
            eFileLocation location;
            needDownload = UpdateManager.Instance.CheckDownload(assetbundleName, out location, out info);
            if (location == eFileLocation.eWritablePath)
            {
                return WritableFilePath + assetbundleName;
            }
            return GamePath.StreamingAssetsAssetBundleURL + assetbundleName;
        }

        /// <summary>
        /// Starts loading the bundle on its own; null when the server lists no such bundle.
        /// </summary>
        public static AssetBundleLoadAssetOperation LoadAssetBundleAsync(string assetbundleName, eABLoadPriority priority, out bool needDownload)
        {
            AssetBundleInfo info;
            try
            {
                Instance.SearchAssetbundleURL(assetbundleName, out needDownload, out info);
            }
            catch (System.Exception e)
            {
                Debug.LogError(e.Message);
                needDownload = false;
                return null;
            }
            return new AssetBundleLoadAssetOperation(assetbundleName, needDownload, info, priority);
        }

        /// <summary>
        /// The open bundle of that name, or the one opened from its local copy; null when there is
        /// no local copy or it does not open.
        /// </summary>
        public AssetBundleRef LoadAssetBundle(string assetbundleName, string url)
        {
            AssetBundleRef abRef;
            if (m_loaded.TryGetValue(assetbundleName, out abRef))
            {
                return abRef;
            }
            string path = url.StartsWith("file://") ? url.Substring("file://".Length) : url;
            AssetBundle bundle = AssetBundle.LoadFromFile(path);
            if (bundle == null)
            {
                Debug.LogErrorFormat("AssetBundle {0} not found at {1}", assetbundleName, path);
                return null;
            }
            abRef = new AssetBundleRef(assetbundleName, bundle);
            m_loaded.Add(assetbundleName, abRef);
            return abRef;
        }

        internal void OnAssetBundleUnloaded(AssetBundleRef abRef)
        {
            AssetBundleRef loaded;
            if (m_loaded.TryGetValue(abRef.name, out loaded) && loaded == abRef)
            {
                m_loaded.Remove(abRef.name);
            }
        }
    }
}
