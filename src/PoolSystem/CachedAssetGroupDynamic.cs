/*
 * Keeps a recency-ordered list of CachedAsset entries, each retained once by the group, and trims
 * it over time. A lookup moves the hit to the end, so the front holds the least recently used
 * entries. About every m_TickTime seconds, Update releases and removes at most one entry whose
 * only remaining reference is the group's own. Adding an entry makes the next Update do nothing,
 * so a new entry lasts at least one frame.
 */
using UnityCommon;
using UnityEngine;
using System.Collections.Generic;

namespace PoolSystem
{
    /// <summary>
    /// 专门缓存动态资源
    /// </summary>
    public class CachedAssetGroupDynamic : MonoBehaviour
    {
        public float m_TickTime = 1 / 10.0f;
        private float m_TickPassed = 0;

        public eCachedAssetGroupDynamicID m_CacheID = eCachedAssetGroupDynamicID.eCommon;

        private bool m_skipThisUpdateFrame = false;
        protected List<CachedAsset> m_CachedAsset = new List<CachedAsset>();

        public List<CachedAsset> cachedAsset
        {
            get
            {
                return m_CachedAsset;
            }
        }
        protected void Awake()
        {
            if (m_CacheID == eCachedAssetGroupDynamicID.eNone)
            {
                // With eNone, Update never runs, so entries are removed only by Clear or
                // RemoveAssetAt.
                this.enabled = false;
            }
        }
        protected void Update()
        {
            if (m_skipThisUpdateFrame)
            {
                m_skipThisUpdateFrame = false;
                return;
            }
            m_TickPassed += Time.deltaTime;

            // Time accumulates across frames; with the default 0.1 s tick at 30 frames per second,
            // trimming happens about every third frame.
            if (m_TickPassed < m_TickTime)
            {
                return;
            }
            m_TickPassed = 0;
            for (int i = 0; i < m_CachedAsset.Count; i++)
            {
                CachedAsset item = m_CachedAsset[i];
                // A count of 1 is the retain from AddAsset; only the first such entry from the
                // front is released per tick.
                if (item.ReferencedCount == 1)
                {
                    item.Release();
                    m_CachedAsset.RemoveAt(i);
                    break;
                }
            }
        }

        public CachedAsset GetCachedAsset(string name)
        {
            for(int i=0;i<m_CachedAsset.Count;i++)
            {
                CachedAsset item = m_CachedAsset[i];
                if(item.name == name)
                {
                    m_CachedAsset.RemoveAt(i);
                    // Moved to the end to mark it most recently used.
                    m_CachedAsset.Add(item); // 更新重复缓存.
                    return item;
                }
            }
            return null;
        }
        public CachedAsset CachingAsset(string name, UnityEngine.Object[] o, AssetBundleBuilder.AssetBundleRef abRef)
        {
            // An existing entry is returned as is, and the abRef passed in is not retained in that
            // case.
            CachedAsset asset = GetCachedAsset(name);
            if (asset == null)
            {
                asset = new CachedAsset(name, o, abRef);
                AddAsset(asset);
                return asset;
            }
            else
            {
                return asset;
            }
            
        }
        /// <summary>
        /// 逆序清除只被缓存引用的资源, clearAll 时全部清除
        /// </summary>
        public void Clear(bool clearAll = false)
        {
            // Iterates backwards so RemoveAt does not skip the entry that follows.
            for (int i = m_CachedAsset.Count - 1; i >= 0; i--)
            {
                CachedAsset asset = m_CachedAsset[i];
                if (asset.ReferencedCount == 1 || clearAll)
                {
                    asset.Release();
                    m_CachedAsset.RemoveAt(i);
                }
            }
        }

        public CachedAsset CachingAsset(string name, AssetBundleBuilder.AssetBundleRef abRef)
        {
            CachedAsset asset = GetCachedAsset(name);
            if (asset == null)
            {
                asset = new CachedAsset(name, abRef);
                AddAsset(asset);
                return asset;
            }
            else
            {
                return asset;
            }
        }
        public int AssetCount
        {
            get
            {
                return m_CachedAsset.Count;
            }
        }
        public void AddAsset(CachedAsset asset)
        {
            asset.Retain();
            this.m_CachedAsset.Add(asset);
            this.m_skipThisUpdateFrame = true;
        }

        public CachedAsset GetAsset(int index)
        {
            // An out-of-range index throws from the list.
            return this.m_CachedAsset[index];
        }

        public void RemoveAssetAt(int index)
        {
            CachedAsset asset = this.m_CachedAsset[index];
            this.m_CachedAsset.RemoveAt(index);
            // Releases the reference taken by AddAsset.
            asset.Release();
        }
        
    }
}
