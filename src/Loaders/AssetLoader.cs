/*
 * Loads Unity assets out of asset bundles for callers that pass a bundle name, an asset name and a
 * callback. Each load first asks the asset cache for the bundle's CachedAsset. On a miss it looks
 * up the bundle's URL, downloads the bundle when needed, then opens and caches it. The final step
 * runs at once when syncLoad is set, and otherwise through AssetLoaderController's queue on a
 * later Update. A download finishes in its own callback. GetInstance lazily builds the single
 * persistent AssetLoader object, whose Awake adds the controller and, if absent, an asset cache.
 */
using System;
using AssetBundleBuilder;
using PoolSystem;
using UnityEngine;
using UpdateSystem;

namespace Loaders
{
    /// <summary>
    /// Loads assets from asset bundles through the asset cache. A bundle opened once stays cached
    /// until the cache culls it; a bundle the server has newer is downloaded first. Every callback
    /// gets an asset ref, a DummyAssetRef when the load failed. A load that is not synchronous
    /// runs on a later frame through the AssetLoaderController.
    /// </summary>
    public class AssetLoader : MonoBehaviour
    {
        /// <summary>Bundles opened.</summary>
        public static int s_loaded_count;
        /// <summary>Asset loads asked for.</summary>
        public static int s_assetload_count;

        /// <summary>Seconds a prefab pool keeps unused instances before it culls them.</summary>
        public int PoolCullDelay = 30;

        /// <summary>
        /// Set by Awake, not by GetInstance, and cleared in OnDestroy only while it still points at
        /// this object.
        /// </summary>
        private static AssetLoader s_instance;

        public static AssetLoader GetInstance()
        {
            if (s_instance == null)
            {
                // AddComponent on this new, active object runs Awake immediately, which sets
                // s_instance before the return below. DontDestroyOnLoad keeps the loader and its
                // cache across scene loads.
                GameObject go = new GameObject("AssetLoader");
                DontDestroyOnLoad(go);
                go.AddComponent<AssetLoader>();
            }
            return s_instance;
        }

        /// <summary>
        /// Brings up the controller, and the asset cache when the scene has none.
        /// </summary>
        void Awake()
        {
            s_instance = this;
            gameObject.AddComponent<AssetLoaderController>();
            if (AssetCacheManager.Instance == null)
            {
                CachedAssetGroupDynamic group = gameObject.AddComponent<CachedAssetGroupDynamic>();
                gameObject.AddComponent<AssetCacheManager>().m_CachedAssetGroupDynamic = group;
            }
        }

        void OnDestroy()
        {
            // Only clears the static when it refers to this object, so destroying a second
            // AssetLoader does not drop the live one.
            if (s_instance == this)
            {
                s_instance = null;
            }
        }

        public static void LoadAsset<T>(object[] args, string assetbundleName, string assetName, bool syncLoad, int cacheGroup, LoadAssetRefCallback<T> callback, NeedDownloadCallback needDownload = null, eABLoadPriority priority = eABLoadPriority.eMid) where T : UnityEngine.Object
        {
            s_assetload_count++;
            LoadCachedAsset(assetbundleName, cacheGroup, syncLoad, needDownload, priority, delegate (CachedAsset cached)
            {
                if (cached == null)
                {
                    // A failed load still calls back, with a null asset and a DummyAssetRef named
                    // after the bundle, so every caller gets a ref.
                    callback(args, null, new DummyAssetRef(assetbundleName));
                    return;
                }
                // The CachedAsset itself is handed back as the asset ref.
                callback(args, GetAsset<T>(cached, assetName), cached);
            });
        }

        public static void LoadAssetAsGameObject(object[] args, string assetbundleName, string assetName, bool syncLoad, int cacheGroup, LoadAssetRefCallback<GameObject> callback, NeedDownloadCallback needDownload = null, eABLoadPriority priority = eABLoadPriority.eMid)
        {
            LoadAsset<GameObject>(args, assetbundleName, assetName, syncLoad, cacheGroup, callback, needDownload, priority);
        }

        /// <summary>
        /// Every asset of the type in the bundle; an empty list when the load failed.
        /// </summary>
        public static void LoadAssetList<T>(object[] args, string assetbundleName, bool syncLoad, LoadAssetRefCallback<T[]> callback) where T : UnityEngine.Object
        {
            s_assetload_count++;
            LoadCachedAsset(assetbundleName, 0, syncLoad, null, eABLoadPriority.eMid, delegate (CachedAsset cached)
            {
                if (cached == null)
                {
                    callback(args, new T[0], new DummyAssetRef(assetbundleName));
                    return;
                }
                // The list comes straight from the bundle and, unlike GetAsset, is not added to
                // the CachedAsset's asset entries.
                callback(args, cached.assetBundleRef.LoadAllAssets<T>(), cached);
            });
        }

        public static void LoadAssetSprite(object[] args, string assetbundleName, string assetName, bool syncLoad, bool cache, LoadAssetRefCallback<Sprite> callback, bool reserved)
        {
            // The cache and reserved flags are not passed on, and sprites always use cache group
            // 0.
            LoadAsset<Sprite>(args, assetbundleName, assetName, syncLoad, 0, callback);
        }

        public static void LoadAssetSpriteAndAltas(object[] args, string assetbundleName, string assetName, bool syncLoad, bool cache, LoadAssetRefCallback<Sprite> callback, bool reserved)
        {
            LoadAssetSprite(args, assetbundleName, assetName, syncLoad, cache, callback, reserved);
        }

        /// <summary>
        /// The icon's atlas bundle comes from the sprite config; an unknown icon fails.
        /// </summary>
        public static void LoadAssetSpriteFromAtlas(object[] args, string iconName, bool syncLoad, bool cache, LoadAssetRefCallback<Sprite> callback, bool reserved)
        {
            // With no sprite data loaded, the lookup is skipped and the icon is treated as
            // unknown.
            string assetbundleName = SpriteConfig.Instance().GetSpriteData() != null ? SpriteConfig.Instance().LookupSprite(iconName) : null;
            if (assetbundleName == null)
            {
                Debug.LogErrorFormat("No sprite atlas holds {0}", iconName);
                callback(args, null, new DummyAssetRef(iconName));
                return;
            }
            LoadAssetSprite(args, assetbundleName, iconName, syncLoad, cache, callback, reserved);
        }

        /// <summary>
        /// Loads the asset into the cache, so a later load finds it there.
        /// </summary>
        public static void Preload(string assetbundleName, string assetName)
        {
            // The empty callback drops the asset and its ref. With syncLoad false, the work is
            // queued for the controller.
            LoadAsset<UnityEngine.Object>(null, assetbundleName, assetName, false, 0, delegate (object[] args, UnityEngine.Object asset, IAssetRef assetRef)
            {
            });
        }

        public static void MarkStatic(string assetbundleName, string assetName, bool flag)
        {
            // Calling GetInstance makes sure the loader exists, and through its Awake an
            // AssetCacheManager, before the static call. assetName is not used.
            GetInstance();
            AssetCacheManager.MarkStatic(assetbundleName, flag);
        }

        private static T GetAsset<T>(CachedAsset cached, string assetName) where T : UnityEngine.Object
        {
            // Null is keyed the same as an empty name, so both find the same cached entry.
            string key = assetName ?? string.Empty;
            T asset = cached.GetAsset<T>(key);
            if (asset == null)
            {
                // On a miss, the asset is loaded from the bundle by the name as given. Only a
                // non-null result is cached, so an asset the bundle lacks is looked up again on
                // every call.
                asset = cached.assetBundleRef.LoadAsset<T>(assetName);
                if (asset != null)
                {
                    cached.AddAsset(key, asset);
                    if (string.IsNullOrEmpty(assetName))
                    {
                        cached.mainAsset = asset;
                    }
                }
            }
            return asset;
        }

        /// <summary>
        /// The bundle's cached asset, from the cache or opened now; null when it can't be had.
        /// </summary>
        private static void LoadCachedAsset(string assetbundleName, int cacheGroup, bool syncLoad, NeedDownloadCallback needDownload, eABLoadPriority priority, Action<CachedAsset> done)
        {
            GetInstance();
            // A cache hit skips the URL lookup and download, but still honours syncLoad through
            // Finish.
            CachedAsset cached = AssetCacheManager.GetCachedAsset(assetbundleName);
            if (cached != null)
            {
                Finish(syncLoad, () => done(cached));
                return;
            }
            bool isNeedDownload;
            AssetBundleInfo info;
            try
            {
                // If the lookup throws, the out values are never used: the message is logged and
                // the load fails with null.
                AssetBundleCacheManager.Instance.SearchAssetbundleURL(assetbundleName, out isNeedDownload, out info);
            }
            catch (Exception e)
            {
                Debug.LogError(e.Message);
                Finish(syncLoad, () => done(null));
                return;
            }
            if (isNeedDownload)
            {
                if (needDownload != null)
                {
                    // needDownload fires before the download starts. Completion is not routed
                    // through Finish, so done runs whenever the download callback does, whatever
                    // syncLoad says.
                    needDownload();
                }
                WWWLoader.Instance.StartDownload(info, (sbyte)priority, true, delegate (WWW www, string error, string arg)
                {
                    // Any error text means failure; on success the bundle is opened and cached
                    // right away.
                    done(string.IsNullOrEmpty(error) ? OpenCachedAsset(assetbundleName, cacheGroup) : null);
                });
                return;
            }
            // The bundle is opened inside the deferred action, so with syncLoad false the open
            // itself waits for the controller's turn.
            Finish(syncLoad, () => done(OpenCachedAsset(assetbundleName, cacheGroup)));
        }

        private static void Finish(bool syncLoad, Action action)
        {
            if (syncLoad)
            {
                action();
            }
            else
            {
                AssetLoaderController.QueueLoad(action);
            }
        }

        private static CachedAsset OpenCachedAsset(string assetbundleName, int cacheGroup)
        {
            // Checked again because an earlier queued or downloaded load of the same bundle may
            // have cached it in the meantime.
            CachedAsset cached = AssetCacheManager.GetCachedAsset(assetbundleName);
            if (cached != null)
            {
                return cached;
            }
            bool isNeedDownload;
            AssetBundleInfo info;
            // The URL is looked up again here rather than passed from LoadCachedAsset, and the
            // download flag is ignored.
            string url = AssetBundleCacheManager.Instance.SearchAssetbundleURL(assetbundleName, out isNeedDownload, out info);
            AssetBundleRef abRef = AssetBundleCacheManager.Instance.LoadAssetBundle(assetbundleName, url);
            if (abRef == null)
            {
                return null;
            }
            // Counts bundles actually opened, not cache hits.
            s_loaded_count++;
            return AssetCacheManager.CachingAsset(assetbundleName, cacheGroup, abRef);
        }
    }
}
