using UnityEngine;

namespace PoolSystem
{
    /// <summary>
    /// An instance that a prefab pool handed out. Despawn gives it back to its pool, which keeps
    /// it inactive for the next spawn; one made outside a pool is destroyed instead.
    /// </summary>
    public class PooledAsset : MonoBehaviour
    {
        protected SpawnPool m_spawnPool;
        protected PrefabPool m_prefabPool;

        public PrefabPool prefabPool
        {
            get { return m_prefabPool; }
        }

        internal void Create(SpawnPool pool, PrefabPool prefabPool)
        {
            m_prefabPool = prefabPool;
            OnCreate(pool);
        }

        protected virtual void OnCreate(SpawnPool pool)
        {
            m_spawnPool = pool;
        }

        /// <summary>
        /// Taken out of the pool: active again.
        /// </summary>
        public virtual void Respawn()
        {
            gameObject.SetActive(true);
        }

        public virtual void Despawn()
        {
            if (m_prefabPool == null || !m_prefabPool.Despawn(this))
            {
                Destroy(gameObject);
            }
        }

        public void SetRendererLayer(int layer)
        {
            Renderer[] renderers = GetComponentsInChildren<Renderer>(true);
            for (int i = 0; i < renderers.Length; i++)
            {
                renderers[i].gameObject.layer = layer;
            }
        }
    }
}
