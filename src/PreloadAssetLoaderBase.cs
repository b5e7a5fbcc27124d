/*
 * Tracks, for one spawn pool, which prefab pools belong to each id, so a preloader can skip ids
 * already loaded and destroy pools no longer wanted. FilterWantLoadIds walks the map against the
 * requested ids. An id with at least one live pool is dropped from the result, and every live pool
 * of an id that was not requested is removed from the spawn pool and destroyed. Ids with no live
 * pool stay in the result. The subclass must set spawnPoolName before use.
 */
using System;
using System.Collections.Generic;
using Loaders;
using PoolSystem;

public class PreloadAssetLoaderBase
{
    protected string spawnPoolName;
    protected Dictionary<int, List<string>> idWithPrefabPoolDic = new Dictionary<int, List<string>>();

    /// <summary>
    /// Example: map {1:[a], 2:[b]} with both pools live and ids {1,3}. Id 1 is dropped, pool b is
    /// destroyed and the result is {3}.
    /// </summary>
    protected int[] FilterWantLoadIds(int[] ids)
    {
        List<int> wantIds = new List<int>();
        wantIds.AddRange(ids);
        List<PrefabPool> wantRemovePrefabPools = new List<PrefabPool>();
        foreach (int id in this.idWithPrefabPoolDic.Keys)
        {
            List<string> poolNames = this.idWithPrefabPoolDic[id];
            // A null list for an id is skipped.
            if (poolNames != null)
            {
                for (int i = 0; i < poolNames.Count; i++)
                {
                    PrefabPool prefabPoolByName = this.GetPrefabPoolByName(poolNames[i]);
                    // A name that no longer resolves to a pool neither drops the id nor queues
                    // anything for removal.
                    if (prefabPoolByName != null)
                    {
                        if (Array.IndexOf(ids, id) >= 0)
                        {
                            // The id is removed from the list on its first live pool. Remaining
                            // pools for that id are kept because the id is still wanted.
                            wantIds.Remove(id);
                        }
                        else if (!wantRemovePrefabPools.Contains(prefabPoolByName))
                        {
                            wantRemovePrefabPools.Add(prefabPoolByName);
                        }
                    }
                }
            }
        }
        // Removal runs after the walk. The map itself is left unchanged, so callers clear or
        // rebuild it.
        this.RemoveAndDestoryPrefabPools(wantRemovePrefabPools);
        return wantIds.ToArray();
    }

    protected PrefabPool GetPrefabPoolByName(string prefabPoolName)
    {
        return AssetPoolLoader.GetPrefabPoolByName(this.spawnPoolName, prefabPoolName);
    }

    protected void RemoveAndDestoryPrefabPools(List<PrefabPool> wantRemovePrefabPools)
    {
        // The spawn pool is looked up once and each queued pool is removed from it before it is
        // destroyed.
        SpawnPool spawnPool = AssetPoolLoader.GetSpawnPool(this.spawnPoolName);
        for (int i = 0; i < wantRemovePrefabPools.Count; i++)
        {
            spawnPool.RemovePrefabPool(wantRemovePrefabPools[i]);
            wantRemovePrefabPools[i].SelfDestruct();
        }
    }
}
