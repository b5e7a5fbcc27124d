using Common;
using UnityEngine;

namespace AssetBundleBuilder
{
    /// <summary>
    /// One loaded asset bundle, shared by the cached assets taken from it. When the last holder
    /// releases it the bundle is unloaded, with its loaded assets unless a holder cleared
    /// unloadFlag because instances of them are still in use.
    /// </summary>
    public class AssetBundleRef : RefObject
    {
        private AssetBundle m_assetBundle;
        private bool m_unloadFlag = true;

        public AssetBundleRef(string name, AssetBundle assetBundle)
        {
            this.name = name;
            m_assetBundle = assetBundle;
        }

        public string name { get; private set; }

        /// <summary>
        /// Once cleared it stays cleared: loaded assets are kept when the bundle goes.
        /// </summary>
        public bool unloadFlag
        {
            get { return m_unloadFlag; }
            set { m_unloadFlag = m_unloadFlag && value; }
        }

        /// <summary>
        /// With no asset name the bundle's first asset of the type is its main asset.
        /// </summary>
        public T LoadAsset<T>(string assetName) where T : Object
        {
            if (m_assetBundle == null)
            {
                return null;
            }
            if (string.IsNullOrEmpty(assetName))
            {
                T[] all = m_assetBundle.LoadAllAssets<T>();
                return all.Length > 0 ? all[0] : null;
            }
            return m_assetBundle.LoadAsset<T>(assetName);
        }

        public T[] LoadAllAssets<T>() where T : Object
        {
            return m_assetBundle == null ? new T[0] : m_assetBundle.LoadAllAssets<T>();
        }

        protected override void DeleteSelf()
        {
            AssetBundleCacheManager.Instance.OnAssetBundleUnloaded(this);
            if (m_assetBundle != null)
            {
                m_assetBundle.Unload(m_unloadFlag);
                m_assetBundle = null;
            }
        }
    }
}
