using System;

namespace UnityCommon
{
    /// <summary>
    /// Lazily created plain singleton; Release drops the instance so the next Instance makes a new one.
    /// </summary>
    public class Singleton<T> where T : class
    {
        private static T s_instance;

        public static T Instance()
        {
            if (s_instance == null)
            {
                s_instance = (T)Activator.CreateInstance(typeof(T), true);
            }
            return s_instance;
        }

        public static void Release()
        {
            s_instance = null;
        }
    }
}
