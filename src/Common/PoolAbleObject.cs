using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// Data object kept for reuse: _Create takes one from the pool or makes one, Recycle puts it
    /// back. Initialize empties the pool.
    /// </summary>
    public class PoolAbleObject<T> where T : PoolAbleObject<T>, new()
    {
        private static Stack<T> s_pool = new Stack<T>();

        public static void Initialize()
        {
            s_pool.Clear();
        }

        protected static T _Create()
        {
            return s_pool.Count > 0 ? s_pool.Pop() : new T();
        }

        public static void Recycle(T obj)
        {
            if (obj != null && !s_pool.Contains(obj))
            {
                s_pool.Push(obj);
            }
        }
    }
}
