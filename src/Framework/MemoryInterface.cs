/*
 * Frees memory in three stages. It clears the action system's group and action caches, has Unity
 * unload assets that nothing references any more, and then forces a managed garbage collection.
 * The clear methods can be called on their own, and FullCleanup runs all of them together.
 */
using GameLogic;
using ActionSystem;
using PoolSystem;
using UnityCommon;
using UnityEngine;

namespace Framework
{
    public static class MemoryInterface
    {
        /// <summary>
        /// 清除动作系统使用的组缓存
        /// </summary>
        public static void ClearActionRootPool()
        {
            Singleton<ActionGroupPool>.Instance().ClearCache();
        }

        /// <summary>
        /// 清除动作系统使用的动作缓存
        /// </summary>
        public static void ClearActionPool()
        {
            Singleton<ActionPool>.Instance().ClearCache();
        }

        /// <summary>
        /// 清除所有的资源池
        /// </summary>
        public static void ClearActionSystemPools()
        {
            ClearActionRootPool();
            ClearActionPool();
        }

        /// <summary>
        /// 清除实体相关的缓存池
        /// </summary>
        public static void ClearEntityPools()
        {
        }

        /// <summary>
        /// 卸载没有再被引用的资源
        /// </summary>
        public static void UnloadUnusedAssets()
        {
            Resources.UnloadUnusedAssets();
        }

        public static void GC_Collect()
        {
            System.GC.Collect();
        }

        public static void FullCleanup()
        {
            // 清除所有资源池
            ClearActionSystemPools();

            // 释放Unity引擎内部没用的但未释放的内存
            UnloadUnusedAssets();
            // The garbage collection runs last so it also collects managed objects that became
            // unreachable during the earlier steps.
            GC_Collect();
        }
    }
}
