/*
 * Spreads effect spawn requests over frames. With isLimit set, LoadEffect queues each request and
 * a single coroutine issues at most loadCountForFrame of them per frame; otherwise the request is
 * issued at once. Issuing either starts a pool spawn right away or, for delaySpawn, hands the
 * effect object a closure that starts the spawn when it runs. The spawn callback resolves the
 * handle through GameEffectMgr, like that manager's own callback, but does not set renderer
 * layers.
 */
using UnityEngine;
using UnityCommon;
using System.Collections.Generic;
using AssetBundleBuilder;
using PoolSystem;

namespace GameEffects
{
    /// <summary>
    /// Holds one spawn request's arguments so it can wait in the queue.
    /// </summary>
    public struct LoadEffectInfo
    {
        public EffectObjectBase effectObject;
        public bool delaySpawn;
        public string poolname;
        public EffectInfo effectInfo;
        public bool syncLoad;
        public AssetBundleBuilder.eABLoadPriority prioriy;

        public LoadEffectInfo(EffectObjectBase effectObject, bool delaySpawn, string poolname, EffectInfo effectInfo, bool syncLoad, AssetBundleBuilder.eABLoadPriority prioriy)
        {
            this.effectObject = effectObject;
            this.delaySpawn = delaySpawn;
            this.poolname = poolname;
            this.effectInfo = effectInfo;
            this.syncLoad = syncLoad;
            this.prioriy = prioriy;
        }
    }

    public class GameEffectQueueManager : MonoBehaviour
    {
        private Queue<LoadEffectInfo> mQueue = new Queue<LoadEffectInfo>();

        private static GameEffectQueueManager mInstance;
        public static GameEffectQueueManager Instance
        {
            get
            {
                // Created on first access and kept across scene loads. AddComponent runs Awake
                // right away, which also assigns mInstance.
                if (mInstance == null)
                {
                    GameObject go = new GameObject("GameEffectQueueManager");
                    DontDestroyOnLoad(go);
                    mInstance = go.AddComponent<GameEffectQueueManager>();
                }
                return mInstance;
            }

        }

        /// <summary>
        /// True while a QueueLoad coroutine runs, so StartQueueLoad never starts a second one.
        /// </summary>
        public bool isQueueLoad;
        public bool isLimit = true;
        /// <summary>
        /// With 0 or less nothing is dequeued, and the coroutine keeps yielding every frame while
        /// items remain.
        /// </summary>
        public int loadCountForFrame = 2;

        private WaitForEndOfFrame waitFrame = new WaitForEndOfFrame();

        private void Awake()
        {
            mInstance = this;
        }

        public void LoadEffect(EffectObjectBase effectObject, bool delaySpawn, string poolname, EffectInfo effectInfo, bool syncLoad, AssetBundleBuilder.eABLoadPriority prioriy)
        {
            if (isLimit)
            {
                LoadEffectInfo effectInfo_ = new LoadEffectInfo(effectObject, delaySpawn, poolname, effectInfo, syncLoad, prioriy);
                mQueue.Enqueue(effectInfo_);
                StartQueueLoad();
            }
            else
            {
                DoLoadEffectAction(effectObject, delaySpawn, poolname, effectInfo, syncLoad, prioriy);
            }
        }

        public void LoadEffect(LoadEffectInfo info)
        {
            if (isLimit)
            {
                mQueue.Enqueue(info);
                StartQueueLoad();
            }
            else
            {
                DoLoadEffectAction(info);
            }
        }

        private void StartQueueLoad()
        {
            if (!isQueueLoad)
            {
                isQueueLoad = true;
                StartCoroutine(QueueLoad());
            }
        }

        private System.Collections.IEnumerator QueueLoad()
        {
            // The first batch waits a frame, so requests made in the same frame are queued
            // together. With 5 queued and a limit of 2, loads go 2, 2 and 1 over three frames, and
            // the flag clears one frame after the last load.
            yield return null;
            int loadCount = loadCountForFrame;
            // Requests queued while the coroutine runs are picked up, because the count is checked
            // again after every frame.
            while (mQueue.Count > 0)
            {
                while (loadCount > 0)
                {
                    if (mQueue.Count > 0)
                    {
                        LoadEffectInfo info = mQueue.Dequeue();

                        DoLoadEffectAction(info);
                    }
                    loadCount--;
                }
                yield return null;
                loadCount = loadCountForFrame;
            }

            isQueueLoad = false;
        }

        private void DoLoadEffectAction(LoadEffectInfo loadInfo)
        {
            DoLoadEffectAction(loadInfo.effectObject, loadInfo.delaySpawn, loadInfo.poolname, loadInfo.effectInfo, loadInfo.syncLoad, loadInfo.prioriy);
        }

        private void DoLoadEffectAction(EffectObjectBase effectObject, bool delaySpawn, string poolname, EffectInfo effectInfo, bool syncLoad, AssetBundleBuilder.eABLoadPriority prioriy)
        {
            // The closure reads effectObject.Handle only when it is invoked, so nothing is spawned
            // until the effect object calls the handler.
            if (delaySpawn)
                effectObject.SetSpawnAssetHandler(() =>
                {
                    Loaders.AssetPoolLoader.SpawnGameObject(new object[] { effectObject.Handle },
                        poolname,
                        effectInfo.assetbundleName,
                        null,
                        syncLoad,
                        OnSpawnAssetFinish,
                        null,
                        prioriy);
                });
            else
                Loaders.AssetPoolLoader.SpawnGameObject(new object[] { effectObject.Handle },
                        poolname,
                        effectInfo.assetbundleName,
                        null,
                        syncLoad,
                        OnSpawnAssetFinish,
                        null,
                        prioriy);
        }

        void OnSpawnAssetFinish(object[] args, PooledAsset asset)
        {
            int handle = (int)args[0];

            EffectObjectBase ob = null;
            // A known handle takes the asset, or is destroyed when the asset is null. An unknown
            // handle sends a non-null asset back to its pool.
            if (GameEffectMgr.Instance.FindEffect(handle, out ob))
            {
                if (asset != null)
                {
                    ob.SpawnAssetFinish(handle, asset);
                }
                else
                {
                    ob.DestroyEffect();
                }
            }
            else
            {
                if (asset != null)
                {
                    Transform tr = asset.transform;
                    PooledAsset pooledAsset = tr.gameObject.GetComponent<PooledAsset>();
                    pooledAsset.Despawn();
                }
            }
        }
    }
}
