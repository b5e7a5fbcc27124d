/*
 * Wraps an AssetMultiGameObjectRefLoader in a MonoBehaviour and ties ref keeping to the
 * component's enabled state. Loads started while enabled keep their refs in the holder. Disabling
 * stops saving and unloads every held ref, and destroying disposes the holder. Despawn and respawn
 * are forwarded so the holder ignores results while pooled.
 */
namespace Loaders
{
    using UnityEngine;

    public class AssetMultiGameObjectRefLoaderMono : MonoBehaviour
    {
        /// <summary>
        /// True from Awake or OnEnable until OnDisable; it decides whether the next load saves its
        /// ref.
        /// </summary>
        protected bool isLoaderActiveAndEnabled;
        protected AssetMultiGameObjectRefLoader m_assetRefHolder = new AssetMultiGameObjectRefLoader();

        protected virtual void Awake()
        {
            this.isLoaderActiveAndEnabled = true;
        }

        protected virtual void OnDestroy()
        {
            this.m_assetRefHolder.Dispose();
        }

        protected virtual void OnDisable()
        {
            this.isLoaderActiveAndEnabled = false;
            this.m_assetRefHolder.isSaveAssetRef = false;
            // UnloadAll clears each ref's unloadFlag before releasing it.
            this.m_assetRefHolder.UnloadAll();
        }

        protected virtual void OnEnable()
        {
            this.isLoaderActiveAndEnabled = true;
            this.m_assetRefHolder.isSaveAssetRef = true;
        }

        public void OnDespawn()
        {
            this.m_assetRefHolder.OnDespawn();
        }

        public void OnRespawn()
        {
            this.m_assetRefHolder.OnRespawn();
        }

        public virtual void LoadGameObject(string assetbundleName, string assetName, int id, LoadAssetMultiCallback<GameObject> callback, bool syncLoad = true, int cache = 0, AssetBundleBuilder.eABLoadPriority priority = AssetBundleBuilder.eABLoadPriority.eMid)
        {
            // Copied at every load. The holder reads the flag when the result arrives, so an
            // OnDisable in between still turns saving off.
            this.m_assetRefHolder.isSaveAssetRef = this.isLoaderActiveAndEnabled;
            this.m_assetRefHolder.LoadGameObject(assetbundleName, assetName, id, callback, syncLoad, cache, priority);
        }

        public void UnLoad(int index)
        {
            this.m_assetRefHolder.Unload(index);
        }
    }
}
