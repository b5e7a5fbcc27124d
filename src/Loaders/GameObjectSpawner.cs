/*
 * Spawns GameObjects from a named pool through AssetPoolLoader and passes each one to a single
 * caller callback. The callback and the need-download handler are set beforehand with the setters.
 * When the pool reports a download, the handler gets true, but only while a callback is set. When
 * spawning finishes, the handler gets false and the callback receives the GameObject. After
 * Destroy clears the callback, a finished asset is despawned back to its pool instead.
 */
namespace Loaders
{
    using AssetBundleBuilder;
    using PoolSystem;
    using UnityEngine;

    public class GameObjectSpawner
    {
        protected LoadAssetCallback<GameObject> m_callback;
        protected OnNeedDownloadDelegate m_needDownloadCallback;
        /// <summary>
        /// Names the spawn pool used by SpawnGameObject; set it before spawning.
        /// </summary>
        public string m_poolname = string.Empty;

        public void Destroy()
        {
            this.m_callback = null;
            this.m_needDownloadCallback = null;
        }

        private void OnNeedDownloadCallback()
        {
            if ((this.m_callback != null) && (this.m_needDownloadCallback != null))
            {
                this.m_needDownloadCallback(true);
            }
        }

        private void OnSpawnAssetFinish(object[] args, PooledAsset asset)
        {
            if (this.m_callback == null)
            {
                // With no callback to receive it, the spawned asset goes back to the pool.
                asset.Despawn();
            }
            else
            {
                if (this.m_needDownloadCallback != null)
                {
                    this.m_needDownloadCallback(false);
                }
                this.m_callback(args, asset.gameObject);
            }
        }

        public void SetCallback(LoadAssetCallback<GameObject> callback)
        {
            this.m_callback = callback;
        }

        public void SetNeedDownloadCallback(OnNeedDownloadDelegate handler)
        {
            this.m_needDownloadCallback = handler;
        }

        public void SpawnGameObject(string assetbundleName, string assetName, object[] args = null, bool syncLoad = true, int cacheGroup = 0, eABLoadPriority priority = eABLoadPriority.eMid)
        {
            AssetPoolLoader.SpawnGameObject(args, this.m_poolname, assetbundleName, assetName, syncLoad, new LoadSpawnPoolCallback(this.OnSpawnAssetFinish), new NeedDownloadCallback(this.OnNeedDownloadCallback), priority);
        }

        public delegate void OnNeedDownloadDelegate(bool flag);
    }
}
