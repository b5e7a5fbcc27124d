using System;
using System.Collections.Generic;
using UnityEngine;

namespace PoolSystem
{
    /// <summary>
    /// Pool of components by int key. A despawned object waits inactive under the pool's transform
    /// until Spawn takes it out again; Spawn makes a new one only when none waits under the key.
    /// </summary>
    public class TransformIntKeyPool : MonoBehaviour
    {
        private Dictionary<int, Stack<Component>> m_despawned = new Dictionary<int, Stack<Component>>();

        public T Spawn<T>(int key, Func<int, T> create) where T : Component, IPoolableMonoBehaviour<int>
        {
            Stack<Component> stack;
            while (m_despawned.TryGetValue(key, out stack) && stack.Count > 0)
            {
                T item = stack.Pop() as T;
                if (item == null)
                {
                    // Destroyed while it waited in the pool.
                    continue;
                }
                item.transform.SetParent(null, false);
                item.gameObject.SetActive(true);
                item.OnRespawn();
                return item;
            }
            T created = create(key);
            created.poolID = key;
            return created;
        }

        public void Despawn<T>(T item) where T : Component, IPoolableMonoBehaviour<int>
        {
            item.OnRecycle();
            item.gameObject.SetActive(false);
            item.transform.SetParent(transform, false);
            Stack<Component> stack;
            if (!m_despawned.TryGetValue(item.poolID, out stack))
            {
                stack = new Stack<Component>();
                m_despawned.Add(item.poolID, stack);
            }
            stack.Push(item);
        }

        public int DespawnedCount(int key)
        {
            Stack<Component> stack;
            return m_despawned.TryGetValue(key, out stack) ? stack.Count : 0;
        }
    }
}
