/*
 * Keeps CreatureBase components for reuse, keyed by an int option. Instance builds the one pool
 * object on first use. CreateEntity pops from the option's stack or builds a new object, and
 * m_options records each handed-out entity's option. FreeEntity calls Free at once, or queues a
 * due time that Update or RemoveAllDelayDestroy later turns into a Free.
 */
using System.Collections.Generic;
using GameLogic;
using UnityEngine;

namespace PoolSystem
{
    /// <summary>
    /// Entities by entity option: a freed entity waits inactive under the pool, at most cullAbove
    /// of each option, and CreateEntity hands it out again before it makes a new one. A free with
    /// a delay happens when the delay is over, or at once on RemoveAllDelayDestroy.
    /// </summary>
    public class EntityPool : MonoBehaviour
    {
        private struct DelayFree
        {
            public CreatureBase entity;
            public float due;
        }

        public int cullAbove = 8;

        private static EntityPool s_instance;

        private Dictionary<int, Stack<CreatureBase>> m_despawned = new Dictionary<int, Stack<CreatureBase>>();
        /// <summary>
        /// Entities handed out and not yet freed, with the option they were created under; Free
        /// pools only the entities found here.
        /// </summary>
        private Dictionary<CreatureBase, int> m_options = new Dictionary<CreatureBase, int>();
        private List<DelayFree> m_delayFrees = new List<DelayFree>();

        private static EntityPool Instance
        {
            get
            {
                // AddComponent runs Awake at once on this new active object, so s_instance is set
                // before the getter returns.
                if (s_instance == null)
                {
                    GameObject go = new GameObject("EntityPool");
                    DontDestroyOnLoad(go);
                    go.AddComponent<EntityPool>();
                }
                return s_instance;
            }
        }

        void Awake()
        {
            s_instance = this;
        }

        public static T CreateEntity<T>(int option) where T : CreatureBase
        {
            EntityPool pool = Instance;
            Stack<CreatureBase> stack;
            T entity = null;
            // Pops until it finds a usable entry. An entry of another type, or one destroyed while
            // it waited, reads as null and is dropped from the stack.
            while (entity == null && pool.m_despawned.TryGetValue(option, out stack) && stack.Count > 0)
            {
                entity = stack.Pop() as T;
            }
            if (entity != null)
            {
                entity.transform.SetParent(null, false);
                entity.gameObject.SetActive(true);
                entity.OnRespawn();
            }
            else
            {
                entity = new GameObject(typeof(T).Name).AddComponent<T>();
            }
            // Both reused and new entities are recorded here, so a later Free knows which stack
            // the entity goes to.
            pool.m_options[entity] = option;
            return entity;
        }

        public static void FreeEntity(CreatureBase entity, float delay)
        {
            EntityPool pool = Instance;
            if (delay > 0f)
            {
                // For example, a free at Time.time 10 with delay 2 is done by the first Update at
                // or after 12. A delay of 0 or less frees at once.
                pool.m_delayFrees.Add(new DelayFree() { entity = entity, due = Time.time + delay });
            }
            else
            {
                pool.Free(entity);
            }
        }

        /// <summary>
        /// Frees at once every entity still waiting for its delay.
        /// </summary>
        public static void RemoveAllDelayDestroy()
        {
            EntityPool pool = Instance;
            List<DelayFree> delayFrees = pool.m_delayFrees;
            // The list is swapped out first, so the loop walks a list that nothing else adds to.
            pool.m_delayFrees = new List<DelayFree>();
            for (int i = 0; i < delayFrees.Count; i++)
            {
                pool.Free(delayFrees[i].entity);
            }
        }

        void Update()
        {
            // Walks backwards so that RemoveAt does not shift entries still to be checked.
            for (int i = m_delayFrees.Count - 1; i >= 0; i--)
            {
                if (Time.time >= m_delayFrees[i].due)
                {
                    CreatureBase entity = m_delayFrees[i].entity;
                    m_delayFrees.RemoveAt(i);
                    Free(entity);
                }
            }
        }

        private void Free(CreatureBase entity)
        {
            if (entity == null)
            {
                return;
            }
            int option;
            // An entity not found here was not handed out by CreateEntity, or was already freed,
            // so it is destroyed instead of pooled.
            if (!m_options.TryGetValue(entity, out option))
            {
                Destroy(entity.gameObject);
                return;
            }
            m_options.Remove(entity);
            Stack<CreatureBase> stack;
            if (!m_despawned.TryGetValue(option, out stack))
            {
                stack = new Stack<CreatureBase>();
                m_despawned.Add(option, stack);
            }
            // With cullAbove at 8 and eight already waiting under this option, a ninth freed
            // entity is destroyed.
            if (stack.Count >= cullAbove)
            {
                Destroy(entity.gameObject);
                return;
            }
            // OnRecycle runs while the entity is still active, before it is hidden and parented
            // under the pool.
            entity.OnRecycle();
            entity.gameObject.SetActive(false);
            entity.transform.SetParent(transform, false);
            stack.Push(entity);
        }
    }
}
