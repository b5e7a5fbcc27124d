/*
 * Reference-counted cache entry for one asset bundle. It retains the bundle reference in Init and
 * can hold named loaded objects. In DeleteSelf it clears those objects, passes its unload flag to
 * the bundle reference and releases that reference.
 */
using UnityEngine;
using Loaders;
using System;
using Common;
using AdvancedInspector;
using System.Collections.Generic;

namespace PoolSystem
{
    public class CachedAsset : RefObject,IAssetRef
    {
        #region Members
        // 使用过后的hit
        protected int hitcount;
        // 缓存时间
        protected float timestamp;

        /// <summary>
        /// Zeroed by MarkRemove, which also sets timestamp to the current time, so ReleaseTimeDue
        /// turns true once time advances.
        /// </summary>
        protected float release_delay;

        // 资源名称
        [Inspect]
        public string name { get; private set; }

        // 保存了所有资源
        public Dictionary<string, UnityEngine.Object> assets;

        protected AssetBundleBuilder.AssetBundleRef m_AssetBundleRef;
        [Inspect]
        public bool isStatic { get; internal set; }

        public UnityEngine.Object mainAsset { get; set; }

        /// <summary>
        /// Starts true and can only be switched off; see unloadFlag.
        /// </summary>
        protected bool m_unloadFlag = true;

        static int s_guid = 0;
        #endregion
        public CachedAsset(string n, UnityEngine.Object[] o, AssetBundleBuilder.AssetBundleRef abRef)
        {
            this.name = n;
            Init(abRef);
        }
        public CachedAsset(string n, AssetBundleBuilder.AssetBundleRef abRef)
        {
            this.name = n;
            Init(abRef);
        }
        public CachedAsset(string n)
        {
            this.name = n;
        }

        public string ShowNames()
        {
            return string.Empty;
        }
        /// <summary>
        /// Strictly greater, so it stays false within the frame in which MarkRemove ran.
        /// </summary>
        public bool ReleaseTimeDue()
        {
            return Time.time > timestamp;
        }
        public void MarkRemove()
        {
            release_delay = 0;
            timestamp = Time.time;
        }
        public void AddAsset(string name, UnityEngine.Object o)
        {
            // The dictionary is created on the first add, and a repeated name replaces the earlier
            // object.
            if (this.assets == null)
            {
                this.assets = new Dictionary<string, UnityEngine.Object>();
            }

            assets[name] = o;
        }

        public T GetAsset<T>(string name) where T :UnityEngine.Object
        {
            if (this.assets == null)
            {
                // Null is returned when nothing was added, the name is unknown, or the stored
                // object is not a T.
                return default(T);
            }

            UnityEngine.Object t;
            if (this.assets.TryGetValue(name, out t))
            {
                return t as T;
            }
            return default(T);
        }

        public AssetBundleBuilder.AssetBundleRef assetBundleRef
        {
            get
            {
                return m_AssetBundleRef;
            }
        }

        public void Init(AssetBundleBuilder.AssetBundleRef abRef)
        {
            m_AssetBundleRef = abRef;
            // Balanced by the Release in DeleteSelf.
            m_AssetBundleRef.Retain();
        }

        protected override void DeleteSelf()
        {
            this.mainAsset = null;
            this.assets = null;
            // Set before Release so the bundle reference sees the flag when it is released.
            m_AssetBundleRef.unloadFlag = m_unloadFlag;
            m_AssetBundleRef.Release();
        }

        public bool unloadFlag
        {
            get
            {
                return m_unloadFlag;
            }
            set
            {
                // Assigning true is ignored, so once the flag is false it stays false.
                if (value == false)
                {
                    m_unloadFlag = false;
                }
            }
        }
        int IAssetRef.ReferencedCount
        {
            get
            {
                return this.ReferencedCount;
            }
        }
    }
}
