/*
 * Wraps AssetRefLoaderGeneric<T0> in a MonoBehaviour and ties ref saving to the component's
 * enabled state. The saving flag is copied into the loader at each load and reset by OnEnable and
 * OnDisable. Disabling also unloads the held ref, and destroying disposes the loader. Despawn
 * clears the loader and puts it to sleep; respawn wakes it. The class and its members carry
 * NoToLua.
 */
namespace Loaders
{
    using LuaInterface;
    using System;
    using UnityEngine;

    [NoToLua]
    public class AssetRefLoaderGenericMono<T0> : MonoBehaviour where T0: UnityEngine.Object
    {
        /// <summary>
        /// True from Awake or OnEnable until OnDisable.
        /// </summary>
        protected bool isLoaderActiveAndEnabled;
        protected AssetRefLoaderGeneric<T0> m_assetRefHolder = new AssetRefLoaderGeneric<T0>();

        protected virtual void Awake()
        {
            this.isLoaderActiveAndEnabled = true;
        }

        protected virtual void OnDestroy()
        {
            this.m_assetRefHolder.Dispose();
        }

        protected virtual void OnDisable()
        {
            this.isLoaderActiveAndEnabled = false;
            this.m_assetRefHolder.isSaveAssetRef = false;
            // Unload clears the ref's unloadFlag before releasing it.
            this.m_assetRefHolder.Unload();
        }

        protected virtual void OnEnable()
        {
            this.isLoaderActiveAndEnabled = true;
            this.m_assetRefHolder.isSaveAssetRef = true;
        }

        [NoToLua]
        public IAssetRef assetRef
        {
            get
            {
                return this.m_assetRefHolder.assetRef;
            }
            set
            {
                this.m_assetRefHolder.assetRef = value;
            }
        }

        [NoToLua]
        public virtual void OnDespawn()
        {
            this.m_assetRefHolder.OnDespawn();
        }

        [NoToLua]
        public void OnRespawn()
        {
            this.m_assetRefHolder.OnRespawn();
        }

        [NoToLua]
        public void LoadAsset(string assetbundleName, string assetName, LoadAssetCallback<T0> callback, object[] args = null, bool syncLoad = true, int cacheGroup = 0, AssetBundleBuilder.eABLoadPriority priority = AssetBundleBuilder.eABLoadPriority.eMid)
        {
            // The loader reads the flag when the result arrives, so a disable between load and
            // result still turns saving off.
            this.m_assetRefHolder.isSaveAssetRef = this.isLoaderActiveAndEnabled;
            this.m_assetRefHolder.LoadAsset(assetbundleName, assetName, callback, args, syncLoad, cacheGroup, priority);
        }

        [NoToLua]
        public bool unloadFlag
        {
            get
            {
                return this.m_assetRefHolder.unloadFlag;
            }
            set
            {
                this.m_assetRefHolder.unloadFlag = value;
            }
        }
    }
}
