/*
 * Holds prefab pools in the order they were added and drives them. Update asks each one to cull
 * every frame. OnDestroy makes each destroy its instances and release its asset ref, then drops
 * this pool's name from PoolManager.
 */
using System.Collections.Generic;
using UnityEngine;

namespace PoolSystem
{
    /// <summary>
    /// A named group of prefab pools, one per prefab. Each frame it culls the instances its pools
    /// have kept unused too long.
    /// </summary>
    public class SpawnPool : MonoBehaviour
    {
        public string poolName;

        private List<PrefabPool> m_prefabPools = new List<PrefabPool>();

        public List<PrefabPool> PrefabPools
        {
            get { return m_prefabPools; }
        }

        /// <summary>
        /// Instances of all its prefabs, spawned or waiting.
        /// </summary>
        public int Count
        {
            get
            {
                int count = 0;
                for (int i = 0; i < m_prefabPools.Count; i++)
                {
                    count += m_prefabPools[i].Count;
                }
                return count;
            }
        }

        public PrefabPool GetPrefabPool(string prefabPoolName)
        {
            for (int i = 0; i < m_prefabPools.Count; i++)
            {
                // Linear search by name; if two prefab pools share a name, the one added first is
                // returned.
                if (m_prefabPools[i].prefabPoolName == prefabPoolName)
                {
                    return m_prefabPools[i];
                }
            }
            return null;
        }

        public void AddPrefabPool(PrefabPool prefabPool)
        {
            m_prefabPools.Add(prefabPool);
        }

        public void RemovePrefabPool(PrefabPool prefabPool)
        {
            // Only takes the pool out of the list; its instances and asset ref stay as they are.
            m_prefabPools.Remove(prefabPool);
        }

        public void SetCullDelayTimeForPrefabPool(int cullDelay)
        {
            for (int i = 0; i < m_prefabPools.Count; i++)
            {
                // Applies only to the prefab pools present now; a pool added later keeps the delay
                // it was built with.
                m_prefabPools[i].cullDelay = cullDelay;
            }
        }

        public void ClearDespawned(int keepCount)
        {
            for (int i = 0; i < m_prefabPools.Count; i++)
            {
                m_prefabPools[i].ClearDespawned(keepCount);
            }
        }

        void Update()
        {
            for (int i = 0; i < m_prefabPools.Count; i++)
            {
                // Culling is driven only from here, so a prefab pool removed from the list is no
                // longer culled.
                m_prefabPools[i].Cull();
            }
        }

        void OnDestroy()
        {
            for (int i = 0; i < m_prefabPools.Count; i++)
            {
                m_prefabPools[i].SelfDestruct();
            }
            m_prefabPools.Clear();
            // PoolManager drops the name only while it still maps to this pool, so a newer pool
            // registered under the same name stays.
            PoolManager.Remove(this);
        }
    }
}
