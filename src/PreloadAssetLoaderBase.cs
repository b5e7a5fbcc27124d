using System;
using System.Collections.Generic;
using Loaders;
using PoolSystem;

/// <summary>
/// Keeps preload ids mapped to pool names in one spawn pool, and drops the pools of ids that are no
/// longer wanted.
/// </summary>
public class PreloadAssetLoaderBase
{
    protected string spawnPoolName;
    protected Dictionary<int, List<string>> idWithPrefabPoolDic = new Dictionary<int, List<string>>();

    protected int[] FilterWantLoadIds(int[] ids)
    {
        List<int> list = new List<int>();
        // Copies the input so the caller's array is never changed.
        list.AddRange(ids);
        List<PrefabPool> wantRemovePrefabPools = new List<PrefabPool>();
        foreach (int num in this.idWithPrefabPoolDic.Keys)
        {
            List<string> list2 = this.idWithPrefabPoolDic[num];
            if (list2 != null)
            {
                for (int i = 0; i < list2.Count; i++)
                {
                    PrefabPool prefabPoolByName = this.GetPrefabPoolByName(list2[i]);
                    if (prefabPoolByName != null)
                    {
                        if (Array.IndexOf(ids, num) >= 0)
                        {
                            // The id is removed from the list on its first live pool. Remaining
                            // pools for that id are kept because the id is still wanted.
                            list.Remove(num);
                        }
                        else if (!wantRemovePrefabPools.Contains(prefabPoolByName))
                        {
                            wantRemovePrefabPools.Add(prefabPoolByName);
                        }
                    }
                }
            }
        }
        this.RemoveAndDestoryPrefabPools(wantRemovePrefabPools);
        return list.ToArray();
    }

    protected PrefabPool GetPrefabPoolByName(string prefabPoolName)
    {
        return AssetPoolLoader.GetPrefabPoolByName(this.spawnPoolName, prefabPoolName);
    }

    protected void RemoveAndDestoryPrefabPools(List<PrefabPool> wantRemovePrefabPools)
    {
        // The pool is removed from the spawn pool before it self-destructs.
        SpawnPool spawnPool = AssetPoolLoader.GetSpawnPool(this.spawnPoolName);
        for (int i = 0; i < wantRemovePrefabPools.Count; i++)
        {
            spawnPool.RemovePrefabPool(wantRemovePrefabPools[i]);
            wantRemovePrefabPools[i].SelfDestruct();
        }
    }
}
