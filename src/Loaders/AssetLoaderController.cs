using System;
using System.Collections.Generic;
using AssetBundleBuilder;
using PoolSystem;
using UnityEngine;

namespace Loaders
{
    /// <summary>
    /// Runs the loads that were not asked to be synchronous, a few each frame: at most the asset
    /// cache's load threshold of bundle loads (its loading one while a level loads) and
    /// s_MaxCloneCountPreUpdate clones per Update.
    /// Work queued while a frame's work runs waits for the next frame.
    /// </summary>
    public class AssetLoaderController : MonoBehaviour
    {
        public static int s_MaxCloneCountPreUpdate = 8;

        private static Queue<Action> s_loads = new Queue<Action>();
        private static Queue<Action> s_clones = new Queue<Action>();

        internal static void QueueLoad(Action load)
        {
            AssetLoader.GetInstance();
            s_loads.Enqueue(load);
        }

        internal static void QueueClone(Action clone)
        {
            AssetLoader.GetInstance();
            s_clones.Enqueue(clone);
        }

        void Update()
        {
            AssetCacheManager cache = AssetCacheManager.Instance;
            int loadMax = 1;
            if (cache != null)
            {
                loadMax = Mathf.Max(AssetBundleWWWLoader.Instance.LoadingLevel ? cache.LoadHit_Loading_Threshold : cache.LoadHit_Scene_Threshold, 1);
            }
            Run(s_loads, loadMax);
            Run(s_clones, Mathf.Max(s_MaxCloneCountPreUpdate, 1));
        }

        private static void Run(Queue<Action> queue, int max)
        {
            for (int count = Mathf.Min(queue.Count, max); count > 0; count--)
            {
                queue.Dequeue()();
            }
        }

        void OnDestroy()
        {
            s_loads.Clear();
            s_clones.Clear();
        }
    }
}
