/*
 * Loads GameObject assets keyed by an integer id and hands each result to the callback stored for
 * that id, holding refs through the AssetMultiRefHolder base. Each LoadGameObject stamps the id
 * with a fresh session number. OnAssetRefLoaded ignores a result whose number is no longer the
 * latest for its id. If Unload removed the id before its result came, the result drops the
 * callback and releases any ref still held under the id. Results are also ignored once the holder
 * is destroyed or sleeping, or when no callback is pending for the id.
 */
namespace Loaders
{
    using System.Collections.Generic;
    using UnityEngine;

    public class AssetMultiGameObjectRefLoader : AssetMultiRefHolder
    {
        /// <summary>
        /// When true, an accepted result's ref is retained in the holder under its id. When false,
        /// the ref's unloadFlag is cleared and the holder keeps nothing.
        /// </summary>
        public bool isSaveAssetRef;
        private int m_loadSessionID;
        protected LoadAssetMultiCallback<GameObject> m_callback;
        /// <summary>
        /// Maps each id to the session number of its latest load. Unload removes the entry, which
        /// marks an in-flight result as unloaded.
        /// </summary>
        protected Dictionary<int, int> m_loadingEntry = new Dictionary<int, int>();
        private Dictionary<int, LoadAssetMultiCallback<GameObject>> m_callbacks = new Dictionary<int, LoadAssetMultiCallback<GameObject>>();

        public void LoadGameObject(string assetbundleName, string assetName, int id, LoadAssetMultiCallback<GameObject> callback, bool syncLoad = true, int cache = 0, AssetBundleBuilder.eABLoadPriority priority = AssetBundleBuilder.eABLoadPriority.eMid)
        {
            // Example: two loads for id 5 get numbers 1 and 2. When result 1 arrives the entry
            // holds 2, so result 1 returns early and its callback slot is left for result 2.
            int loadID = ++this.m_loadSessionID;
            this.m_loadingEntry[id] = loadID;
            // One callback is kept per id. A later load for the same id replaces it, and the
            // result for that id consumes it.
            this.m_callbacks[id] = callback;
            // The args array carries the session number first and the id second; OnAssetRefLoaded
            // reads them back by those indexes.
            AssetLoader.LoadAssetAsGameObject(new object[] { loadID, id }, assetbundleName, assetName, syncLoad, cache, new LoadAssetRefCallback<GameObject>(this.OnAssetRefLoaded), null, priority);
        }

        protected void OnAssetRefLoaded(object[] args, GameObject result, IAssetRef newAssetRef)
        {
            // The callback check also rejects a late duplicate result after an earlier one has
            // already consumed the id's callback.
            if ((!this.m_isDestroyed && !this.Sleeping) && this.m_callbacks.ContainsKey((int) args[1]))
            {
                int loadID = (int) args[0];
                int id = (int) args[1];
                int latestLoadID = 0;
                bool unloaded = false;
                if (this.m_loadingEntry.TryGetValue(id, out latestLoadID))
                {
                    if (latestLoadID != loadID)
                    {
                        return;
                    }
                }
                else
                {
                    // No entry means Unload ran after this load started, so the result is
                    // discarded rather than delivered.
                    unloaded = true;
                }
                if (unloaded)
                {
                    this.m_callbacks.Remove(id);
                    // Releases the ref previously saved under the id, if any; the new ref is not
                    // retained here.
                    base.UnloadAssetRef(id);
                }
                else
                {
                    if (this.isSaveAssetRef)
                    {
                        // ReplaceAssetRef retains the new ref before releasing the old one under
                        // the same id.
                        base.ReplaceAssetRef(id, newAssetRef);
                    }
                    else
                    {
                        newAssetRef.unloadFlag = false;
                    }
                    // The callback is moved into m_callback because the virtual OnGameObjectLoaded
                    // reads it from there, which lets overrides see it.
                    this.m_callback = this.m_callbacks[id];
                    this.m_callbacks.Remove(id);
                    this.OnGameObjectLoaded(id, result);
                }
            }
        }

        public override void OnDespawn()
        {
            // Late results are ignored from here on; the base then releases every held ref and
            // empties the lookup.
            this.Sleeping = true;
            base.OnDespawn();
        }

        protected virtual void OnGameObjectLoaded(int key, GameObject prefab)
        {
            LoadAssetMultiCallback<GameObject> callback = this.m_callback;
            this.m_callback = null;
            callback(key, prefab);
        }

        public void OnRespawn()
        {
            this.Sleeping = false;
        }

        /// <summary>
        /// Only the loading entry is removed; a pending callback stays until its result arrives and
        /// takes the unloaded branch.
        /// </summary>
        public void Unload(int id)
        {
            this.m_loadingEntry.Remove(id);
            base.UnloadAssetRef(id);
        }
    }
}
