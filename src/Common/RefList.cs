using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// List that holds a reference on each RefObject in it: adding retains the item, removing and
    /// clearing release it. Other items are kept as a plain list keeps them.
    /// </summary>
    public class RefList<T> where T : class
    {
        private List<T> m_items = new List<T>();

        public int Count
        {
            get { return m_items.Count; }
        }

        /// <summary>
        /// Setting an item holds the new one before it lets the old one go.
        /// </summary>
        public T this[int index]
        {
            get { return m_items[index]; }
            set
            {
                RetainItem(value);
                T old = m_items[index];
                m_items[index] = value;
                ReleaseItem(old);
            }
        }

        public void Add(T item)
        {
            RetainItem(item);
            m_items.Add(item);
        }

        /// <summary>
        /// Adds the item unless the list holds it already.
        /// </summary>
        public bool TryAdd(T item)
        {
            if (item == null || m_items.Contains(item))
            {
                return false;
            }
            Add(item);
            return true;
        }

        public void RemoveAt(int index)
        {
            T item = m_items[index];
            m_items.RemoveAt(index);
            ReleaseItem(item);
        }

        public void Clear()
        {
            List<T> items = m_items;
            m_items = new List<T>();
            for (int i = 0; i < items.Count; i++)
            {
                ReleaseItem(items[i]);
            }
        }

        private static void RetainItem(T item)
        {
            RefObject refObject = item as RefObject;
            if (refObject != null)
            {
                refObject.Retain();
            }
        }

        private static void ReleaseItem(T item)
        {
            RefObject refObject = item as RefObject;
            if (refObject != null)
            {
                refObject.Release();
            }
        }
    }
}
