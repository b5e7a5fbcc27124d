/*
 * Pooled attachment that snapshots its renderers' shared materials when the pool creates it,
 * restores them on every respawn, and passes despawns on to an optional AttachmentBehavior on the
 * same object.
 */
using UnityEngine;

namespace PoolSystem
{
    /// <summary>
    /// 声明:
    /// 缓存用的一些成员是继承的来,形成了类似于CacheTransform的缓存作用
    /// 减少GetComponent带来的开销
    /// </summary>
    public class AttachmentPooledAsset : PooledAsset
    {
        // 缓存材质
        protected Material[][] m_sharedMaterials;
        // 缓存渲染组件
        protected Renderer[] m_renderers;

        // 生命周期托管接口:
        protected ActorSystem.AttachmentBehavior   m_attachmentBehavior;
        // 缓存是否有托管接口
        protected bool                          m_hasAttachmentBehavior;

        protected override void OnCreate(SpawnPool pool)
        {
            base.OnCreate(pool);

            // true includes inactive children, so their materials are restored too.
            m_renderers = gameObject.GetComponentsInChildren<Renderer>(true);
            m_sharedMaterials = new Material[m_renderers.Length][];
            for (int i = 0; i < m_renderers.Length; ++i)
            {
                Renderer renderer = m_renderers[i];
                m_sharedMaterials[i] = renderer.sharedMaterials;
            }

            m_attachmentBehavior = GetComponent<ActorSystem.AttachmentBehavior>();

            // Cached as a bool so Despawn avoids Unity's overloaded null check on every call.
            m_hasAttachmentBehavior = m_attachmentBehavior != null;
        }

        public override void Respawn()
        {
            // 恢复材质列表
            for (int i = 0; i < m_renderers.Length; ++i)
            {
                Renderer renderer = m_renderers[i];
                // Undoes material swaps made while the object was spawned, before the base respawn
                // runs.
                renderer.sharedMaterials = m_sharedMaterials[i];
            }
            base.Respawn();
        }
        public override void Despawn()
        {
            // 确保托管对象的生命周期
            if (m_hasAttachmentBehavior)
            {
                // The behavior is notified before the base despawn.
                m_attachmentBehavior.OnDespawn();
            }

            base.Despawn();
        }
    }
}
