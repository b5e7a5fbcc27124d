/*
 * Static front end over one scene instance, set in Awake, that caches loaded asset bundles. The
 * CachedAssetGroupDynamic referenced in the Inspector does the caching and the lookups. Whenever
 * an asset's name is in staticCachedAssetNames, the asset is also added to m_staticAssetRef. Every
 * static method dereferences Instance, so none may run before Awake.
 */
using AdvancedInspector;
using Common;
using LuaInterface;
using System.Collections.Generic;
using UnityEngine;

namespace PoolSystem
{
    /// <summary>
    /// assetcache 这个类缓存 asset bundle 
    /// 分静态与动态两种加载类型.
    /// 静态资源为常驻内存的 如 启动图片等
    /// 动态资源在加载一段时间.且被释放后,会被backup:缓存起来.以便下次使用时候提高速度.
    /// 且当资源很久没有被加载,会被删除,释放内存
    /// </summary>
    public class AssetCacheManager : MonoBehaviour
    {
        [NoToLua]
        [Inspect]
        [Descriptor("[动态]资源管理器引用")]
        public CachedAssetGroupDynamic m_CachedAssetGroupDynamic;
        #region Properties

        /// <summary>
        /// 主对象默认为 静态依赖api
        /// </summary>
        [UnityEngine.HideInInspector]
        public static AssetCacheManager Instance = null;

        [UnityEngine.HideInInspector]
        public int LoadHit_Scene_Threshold = 1;

        [UnityEngine.HideInInspector]
        public float LoadHit_Scene_WaitTime = 1.0f / 30;

        [UnityEngine.HideInInspector]
        public int LoadHit_Loading_Threshold = 8;

        [UnityEngine.HideInInspector]
        public float LoadHit_Loading_WaitTime = 1.0f / 30;

        [UnityEngine.HideInInspector]
        public float LoadHit_Loading_Timeout = 3;

        [UnityEngine.HideInInspector]
        public int DownloadHit_Scene_Threshold = 2;

        [UnityEngine.HideInInspector]
        public float DownloadHit_Scene_WaitTime = 1.0f / 30;


        [UnityEngine.HideInInspector]
        public int DownloadHit_Loading_Threshold = 2;

        [UnityEngine.HideInInspector]
        public float DownloadHit_Loading_WaitTime = 1.0f / 2;

        [UnityEngine.HideInInspector]
        public float DownloadHit_Loading_Timeout = 30;
        #endregion

        // 设置静态资源
        [NoToLua]
        public HashSet<string> staticCachedAssetNames = new HashSet<string>();

        // 静态资源的引用稍微处理
        [NoToLua, Inspect, Descriptor("[静态]资源管理器引用")]
        public RefList<CachedAsset> m_staticAssetRef = new RefList<CachedAsset>();

        #region Unity Callbacks

        void Awake()
        {
            // If several managers exist, the most recent Awake wins.
            Instance = this;
        }

        #endregion
        #region Functions

        /// <summary>
        /// 缓存一个 assetbundle name.
        /// </summary>
        [NoToLua]
        public static CachedAsset CachingAsset(string assetBundleName, int groupID, AssetBundleBuilder.AssetBundleRef abRef)
        {
            CachedAssetGroupDynamic group = Instance.m_CachedAssetGroupDynamic;
            CachedAsset asset = group.CachingAsset(assetBundleName, abRef);
            // Static membership is checked at each call, so an asset marked static after it was
            // cached joins m_staticAssetRef on its next CachingAsset or GetCachedAsset call.
            if (IsStatic(assetBundleName))
            {
                Instance.m_staticAssetRef.TryAdd(asset);
            }
            return asset;
        }
        /// <summary>
        /// 缓存一个 assetbundle name.
        /// </summary>
        [NoToLua]
        public static CachedAsset CachingAsset(string assetBundleName, UnityEngine.Object[] o, int groupID, AssetBundleBuilder.AssetBundleRef abRef)
        {
            CachedAssetGroupDynamic group = Instance.m_CachedAssetGroupDynamic;
            // Same flow as the overload above, with the loaded objects passed on to the group.
            CachedAsset asset = group.CachingAsset(assetBundleName, o, abRef);
            if (IsStatic(assetBundleName))
            {
                Instance.m_staticAssetRef.TryAdd(asset);
            }
            return asset;
            
        }

        /// <summary>
        /// 获取一个 assetbundle.
        /// </summary>
        [NoToLua]
        public static CachedAsset GetCachedAsset(string assetBundleName)
        {
            CachedAssetGroupDynamic group = Instance.m_CachedAssetGroupDynamic;
            // The group moves a found entry to the end of its list and returns null when nothing
            // by that name is cached.
            CachedAsset asset = group.GetCachedAsset(assetBundleName);
            if (IsStatic(assetBundleName))
            {
                Instance.m_staticAssetRef.TryAdd(asset);
            }
            return asset;
        }

        public static bool IsStatic(string name)
        {
            return Instance.staticCachedAssetNames.Contains(name);
        }

        /// <summary>
        ///  预清除非静态资源
        /// </summary>
        public static void Clear(bool withStatic, bool clearAll = false)
        {
            // Static references are dropped first; the group then releases the entries only it
            // still references, or every entry when clearAll is true.
            if (withStatic)
            {
                Instance.m_staticAssetRef.Clear();
            }
            Instance.m_CachedAssetGroupDynamic.Clear(clearAll);
        }

        public static void SetCachedAssetGroup(int index, float time, int count)
        {
        }
        /// <summary>
        /// 移除一个资源
        /// </summary>
        [NoToLua]
        public static void RemoveAsset(string name)
        {
 
        }
        /// <summary>
        /// 标记 为静态资源非静态资源
        /// </summary>
        [NoToLua]
        public static void MarkStatic(string name, bool flag)
        {

            // Unmarking removes the name and the first entry with that name from m_staticAssetRef;
            // the loop stops after one removal, so the index shift caused by RemoveAt never
            // matters.
            HashSet<string> dic = Instance.staticCachedAssetNames;
            if (!flag)
            {
                dic.Remove(name);

                // 移除对该资源的引用
                RefList<CachedAsset> list = Instance.m_staticAssetRef;
                for (int iStop = list.Count, i = 0; i < iStop; i++)
                {
                    CachedAsset asset = list[i];
                    if (asset.name == name)
                    {
                        list.RemoveAt(i);
                        break;
                    }
                    
                }
 
            }
            else
            {
                // Marking only records the name; an asset that is already cached joins the static
                // list on a later lookup.
                dic.Add(name);
            }
        }
        #endregion
    }
}
