/*
 * Spawns pooled instances of bundle prefabs. SpawnGameObject looks up the prefab pool in the named
 * spawn pool, using a name built from the bundle and asset, and spawns from that pool at once when
 * it exists. Otherwise AssetLoader loads the prefab, GetOrCreatePrefabPool makes and registers the
 * pool, and Spawn hands the instance to the callback. Preload does the same load and pool creation
 * without spawning. SetCache only marks a pool that already exists, so it has no effect before the
 * prefab's first load.
 */
using AssetBundleBuilder;
using PoolSystem;
using UnityEngine;

namespace Loaders
{
    /// <summary>
    /// Spawns instances of bundle prefabs through spawn pools. The first spawn of a prefab loads
    /// it and makes its prefab pool, named after the bundle (and the asset when one is named);
    /// later spawns reuse the pool. A spawn that is not synchronous clones on a later frame.
    /// </summary>
    public static class AssetPoolLoader
    {
        public static SpawnPool GetSpawnPool(string poolName)
        {
            return PoolManager.CreateSpawnPool(poolName);
        }

        public static PrefabPool GetPrefabPoolByName(string poolName, string prefabPoolName)
        {
            return GetSpawnPool(poolName).GetPrefabPool(prefabPoolName);
        }

        public static void SpawnGameObject(object[] args, string poolName, string assetbundleName, string assetName, bool syncLoad, LoadSpawnPoolCallback callback, NeedDownloadCallback needDownload = null, eABLoadPriority priority = eABLoadPriority.eMid)
        {
            SpawnPool pool = GetSpawnPool(poolName);
            // The name is the bundle alone when assetName is null or empty, else "bundle/asset":
            // "monsters" with "wolf" gives "monsters/wolf".
            string prefabPoolName = PrefabPoolName(assetbundleName, assetName);
            PrefabPool prefabPool = pool.GetPrefabPool(prefabPoolName);
            if (prefabPool != null)
            {
                Spawn(prefabPool, args, syncLoad, callback);
                return;
            }
            // The loader gets null args. The caller's args are captured by the closure and reach
            // the callback unchanged.
            AssetLoader.LoadAssetAsGameObject(null, assetbundleName, assetName, syncLoad, 0, delegate (object[] loadArgs, GameObject prefab, IAssetRef assetRef)
            {
                PrefabPool loaded = GetOrCreatePrefabPool(pool, prefabPoolName, prefab, assetRef);
                // A failed load gives no prefab and so no pool, but the caller is still called
                // back, with a null instance.
                if (loaded == null)
                {
                    callback(args, null);
                    return;
                }
                Spawn(loaded, args, syncLoad, callback);
            }, needDownload, priority);
        }

        /// <summary>
        /// Loads the prefab and makes its prefab pool, spawning nothing.
        /// </summary>
        public static void Preload(string poolName, string assetbundleName, string assetName)
        {
            SpawnPool pool = GetSpawnPool(poolName);
            string prefabPoolName = PrefabPoolName(assetbundleName, assetName);
            if (pool.GetPrefabPool(prefabPoolName) != null)
            {
                return;
            }
            AssetLoader.LoadAssetAsGameObject(null, assetbundleName, assetName, false, 0, delegate (object[] loadArgs, GameObject prefab, IAssetRef assetRef)
            {
                GetOrCreatePrefabPool(pool, prefabPoolName, prefab, assetRef);
            });
        }

        /// <summary>
        /// A cached prefab pool keeps its unused instances instead of culling them.
        /// </summary>
        public static void SetCache(string poolName, string assetbundleName, string assetName, bool markCache)
        {
            PrefabPool prefabPool = GetPrefabPoolByName(poolName, PrefabPoolName(assetbundleName, assetName));
            if (prefabPool != null)
            {
                prefabPool.markCache = markCache;
            }
        }

        private static string PrefabPoolName(string assetbundleName, string assetName)
        {
            return string.IsNullOrEmpty(assetName) ? assetbundleName : assetbundleName + "/" + assetName;
        }

        private static PrefabPool GetOrCreatePrefabPool(SpawnPool pool, string prefabPoolName, GameObject prefab, IAssetRef assetRef)
        {
            // Two spawns of the same prefab made before its first load finishes both take the load
            // path. Looking up the pool again here keeps them to one pool of that name.
            PrefabPool prefabPool = pool.GetPrefabPool(prefabPoolName);
            if (prefabPool == null && prefab != null)
            {
                // A new pool culls unused instances after the AssetLoader's PoolCullDelay.
                prefabPool = new PrefabPool(pool, prefabPoolName, prefab, assetRef, AssetLoader.GetInstance().PoolCullDelay);
                pool.AddPrefabPool(prefabPool);
            }
            return prefabPool;
        }

        private static void Spawn(PrefabPool prefabPool, object[] args, bool syncLoad, LoadSpawnPoolCallback callback)
        {
            if (syncLoad)
            {
                // A synchronous spawn calls back before this method returns.
                callback(args, prefabPool.Spawn());
            }
            else
            {
                // Queued clones run in AssetLoaderController.Update, at most
                // s_MaxCloneCountPreUpdate per frame, so the instance is spawned and handed back
                // on a later frame.
                AssetLoaderController.QueueClone(() => callback(args, prefabPool.Spawn()));
            }
        }
    }
}
