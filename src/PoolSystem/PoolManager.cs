using System.Collections.Generic;
using UnityEngine;

namespace PoolSystem
{
    /// <summary>
    /// The spawn pools by name. Each pool is a component on its own object, kept across scene
    /// loads.
    /// </summary>
    public static class PoolManager
    {
        private static Dictionary<string, SpawnPool> s_spawnPools = new Dictionary<string, SpawnPool>();

        /// <summary>
        /// The pool of that name, or null when there is none.
        /// </summary>
        public static SpawnPool GetSpawnPool(string poolName)
        {
            SpawnPool pool;
            s_spawnPools.TryGetValue(poolName, out pool);
            return pool;
        }

        public static SpawnPool CreateSpawnPool(string poolName)
        {
            SpawnPool pool = GetSpawnPool(poolName);
            if (pool == null)
            {
                GameObject go = new GameObject(poolName);
                Object.DontDestroyOnLoad(go);
                pool = go.AddComponent<SpawnPool>();
                pool.poolName = poolName;
                s_spawnPools[poolName] = pool;
            }
            return pool;
        }

        /// <summary>
        /// Destroys the waiting instances of every pool, keeping at most keepCount of each prefab;
        /// -1 keeps none.
        /// </summary>
        public static void ClearDespawned(int keepCount)
        {
            foreach (SpawnPool pool in s_spawnPools.Values)
            {
                pool.ClearDespawned(keepCount);
            }
        }

        internal static void Remove(SpawnPool pool)
        {
            SpawnPool registered;
            if (pool.poolName != null && s_spawnPools.TryGetValue(pool.poolName, out registered) && registered == pool)
            {
                s_spawnPools.Remove(pool.poolName);
            }
        }
    }
}
