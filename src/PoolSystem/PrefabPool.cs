using System.Collections.Generic;
using Loaders;
using UnityEngine;

namespace PoolSystem
{
    /// <summary>
    /// The instances of one prefab in a spawn pool. It holds the prefab's asset ref while it
    /// lives. Instances given back wait inactive under the spawn pool; those unused for cullDelay
    /// seconds are destroyed, unless the pool is marked to cache them.
    /// </summary>
    public class PrefabPool
    {
        public string prefabPoolName;
        public GameObject prefab;
        public List<Transform> _spawned = new List<Transform>();
        public List<Transform> _despawned = new List<Transform>();
        public float cullDelay;
        public bool markCache;

        private SpawnPool m_spawnPool;
        private IAssetRef m_assetRef;
        private float m_lastDespawnTime;

        public PrefabPool(SpawnPool spawnPool, string name, GameObject prefab, IAssetRef assetRef, float cullDelay)
        {
            m_spawnPool = spawnPool;
            prefabPoolName = name;
            this.prefab = prefab;
            this.cullDelay = cullDelay;
            m_assetRef = assetRef;
            // Instances of the prefab live on after the bundle goes.
            m_assetRef.unloadFlag = false;
            m_assetRef.Retain();
        }

        public int Count
        {
            get { return _spawned.Count + _despawned.Count; }
        }

        public PooledAsset Spawn()
        {
            if (prefab == null)
            {
                // Destroyed already.
                return null;
            }
            Transform tr = null;
            while (_despawned.Count > 0 && tr == null)
            {
                tr = _despawned[_despawned.Count - 1];
                _despawned.RemoveAt(_despawned.Count - 1);
            }
            PooledAsset asset;
            if (tr != null)
            {
                tr.SetParent(null, false);
                asset = tr.GetComponent<PooledAsset>();
                asset.Respawn();
            }
            else
            {
                GameObject go = Object.Instantiate(prefab);
                go.name = prefabPoolName;
                asset = go.GetComponent<PooledAsset>();
                if (asset == null)
                {
                    asset = go.AddComponent<PooledAsset>();
                }
                asset.Create(m_spawnPool, this);
                tr = go.transform;
            }
            _spawned.Add(tr);
            return asset;
        }

        internal bool Despawn(PooledAsset asset)
        {
            Transform tr = asset.transform;
            if (!_spawned.Remove(tr))
            {
                return false;
            }
            asset.gameObject.SetActive(false);
            tr.SetParent(m_spawnPool.transform, false);
            _despawned.Add(tr);
            m_lastDespawnTime = Time.time;
            return true;
        }

        /// <summary>
        /// Destroys the instances given back, keeping at most keepCount of them.
        /// </summary>
        public void ClearDespawned(int keepCount)
        {
            while (_despawned.Count > Mathf.Max(keepCount, 0))
            {
                Transform tr = _despawned[_despawned.Count - 1];
                _despawned.RemoveAt(_despawned.Count - 1);
                if (tr != null)
                {
                    Object.Destroy(tr.gameObject);
                }
            }
        }

        internal void Cull()
        {
            if (!markCache && _despawned.Count > 0 && Time.time - m_lastDespawnTime > cullDelay)
            {
                ClearDespawned(0);
            }
        }

        /// <summary>
        /// Destroys every instance, spawned or not, and lets the prefab's asset ref go.
        /// </summary>
        public void SelfDestruct()
        {
            ClearDespawned(0);
            for (int i = 0; i < _spawned.Count; i++)
            {
                if (_spawned[i] != null)
                {
                    Object.Destroy(_spawned[i].gameObject);
                }
            }
            _spawned.Clear();
            if (m_assetRef != null)
            {
                m_assetRef.Release();
                m_assetRef = null;
            }
            prefab = null;
        }
    }
}
