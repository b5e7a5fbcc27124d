/*
 * Scene singleton, set in Awake, that exposes the entity and effect pools assigned in the
 * Inspector and keeps a free list of plain objects per runtime type. Alloc takes from the front of
 * the list for T or constructs a new T. Free calls OnRecycle and appends the object to the list
 * for its type. EntityPoolProp holds per-entity-type preload and cull settings edited in the
 * Inspector.
 */
using PoolSystem;
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Text;
using ConfigData;
using AdvancedInspector;

namespace PoolSystem
{
    [System.Serializable]
    public class EntityPoolProp
    {
        [Descriptor("实体类型")]
        public eEntityType entityType;

        [Descriptor("预加载数量")]
        public int preloadCount = 4;

        [Descriptor("超过多少个缓存开始递减")]
        public int cullAbove = 8; // cull any above this number

        [Descriptor("每次递减个数")]
        public int cullMaxPerPass = 2;
    }

    /// <summary>
    /// 全局对象池管理
    /// usage:  
    /// use  name space    using PoolSystem
    /// the tool function is that you  can get
    /// the normal static object that you want 
    /// ContainerObjectPoolManager.Instance.Alloc<T>();
    /// after use it you can free the object 
    /// ContainerObjectPoolManager.Instance.Free(obj);
    /// </summary>
    public class ContainerObjectPoolManager : MonoBehaviour
    {
        [Descriptor("实体对象池")]
        [SerializeField]
        protected EntityPool EntityPool;

        [Descriptor("特效容器对象池")]
        [SerializeField]
        protected TransformIntKeyPool EffectObjectPool;

        [UnityEngine.HideInInspector]
        public static ContainerObjectPoolManager Instance;

        [Descriptor("被引用后的池得消减时间最大叠加")]
        public float MaxCullLongWaitOffset = 10;
        /// <summary>
        /// Static copy of MaxCullLongWaitOffset, refreshed in Awake so it can be read without the
        /// instance; before Awake it holds 10.
        /// </summary>
        internal static float MAX_CULLTRANSFORM_WAIT_OFFSET = 10;
        void Awake()
        {
            Instance = this;
            MAX_CULLTRANSFORM_WAIT_OFFSET = MaxCullLongWaitOffset;
        }
        

        public static EntityPool GetEntityPool()
        {
            return Instance.EntityPool;
        }

        public static TransformIntKeyPool GetEffectObjectPool()
        {
            return Instance.EffectObjectPool;
        }

        [AdvancedInspector.Inspect]
        public string CacheInfo
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                // Writes one line per type with its free count, such as SomeType:3.
                foreach (KeyValuePair<Type, List<object>> item in this.freeCache)
                {
                    sb.Append(item.Key);
                    sb.Append(":");
                    sb.Append(item.Value.Count.ToString());
                    sb.Append("\n");
                }
                return sb.ToString();
            }
        }
        /// <summary>
        /// Keyed by the object's runtime type in _Free but by typeof(T) in Alloc, so an object
        /// freed as a subclass is handed out only by Alloc of that exact subclass.
        /// </summary>
        private readonly Dictionary<Type, List<object>> freeCache = new Dictionary<Type, List<object>>();

        // 分配纯数据对象
        public T Alloc<T>(Action<T> onAllocFinish = null) where T : new()
        {
            List<object> list;
            if (!this.freeCache.TryGetValue(typeof(T), out list))
            {
                T r =  new T();
                // The callback runs on new and reused objects alike, so per-use setup belongs
                // there.
                if (onAllocFinish != null)
                {
                    onAllocFinish(r);
                }
                return r;
            }

            if (list.Count <= 0)
            {
                T r =  new T();
                if (onAllocFinish != null)
                {
                    onAllocFinish(r);
                }
                return r;
            }

            // Reuses the oldest freed object, since _Free appends at the end.
            T t = (T)list[0];
            list.RemoveAt(0);
            if (onAllocFinish != null)
            {
                onAllocFinish(t);
            }
            return t;
        }

        // 回收纯粹数据对象
        public void Free(IPoolAbleObject obj)
        {
            // OnRecycle runs before caching; freeing the same object twice stores it twice, so two
            // later Alloc calls would return one instance.
            obj.OnRecycle();
            this._Free(obj);
        }
        private void _Free(object obj)
        {
            List<object> list;
		    if (this.freeCache.TryGetValue(obj.GetType(), out list))
		    {
			    list.Add(obj);
		    }
		    else
		    {
			    list = new List<object>();
			    list.Add(obj);
			    this.freeCache.Add(obj.GetType(), list);
            }
        }

        public void ClearObject()
        {
            foreach (List<object> item in this.freeCache.Values)
            {
                item.Clear();
            }
            this.freeCache.Clear();
        }
        public int ObjectCount
        {
            get
            {
                // Counts stored objects across all types, which equals the sum of the list counts.
                int n = 0;
                foreach (List<object> item in this.freeCache.Values)
                {
                    for (int i = 0; i < item.Count; i++)
                    {
                        n++;
                    }
                }
                return n;
            }
        }

    }

}
