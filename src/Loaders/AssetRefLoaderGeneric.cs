/*
 * Loads one asset of type T0 and keeps its ref in the AssetRefHolder base. Each LoadAsset bumps a
 * session counter and replaces the single stored callback. A result is accepted only if its number
 * is still the latest and the loader is neither destroyed nor sleeping. The caller's args travel
 * inside the request and are unwrapped for the callback. Clear and OnDespawn supersede any pending
 * load and release the held ref.
 */
namespace Loaders
{
    using System;
    using UnityEngine;

    public class AssetRefLoaderGeneric<T0> : AssetRefHolder where T0: UnityEngine.Object
    {
        protected int m_loadSessionID;
        protected LoadAssetCallback<T0> m_callback;

        public void LoadAsset(string assetbundleName, string assetName, LoadAssetCallback<T0> callback, object[] args = null, bool syncLoad = true, int cacheGroup = 0, AssetBundleBuilder.eABLoadPriority priority = AssetBundleBuilder.eABLoadPriority.eMid)
        {
            // A new load wakes a sleeping loader.
            this.Sleeping = false;
            // Only one callback is kept. A second load before the first result replaces it, and
            // the first result is then rejected by its number.
            this.m_callback = callback;
            // args[0] is the session number and args[1] is the caller's array, possibly null.
            AssetLoader.LoadAsset<T0>(new object[] { ++this.m_loadSessionID, args }, assetbundleName, assetName, syncLoad, cacheGroup, new LoadAssetRefCallback<T0>(this.OnAssetRefLoaded), null, priority);
        }

        protected void OnAssetRefLoaded(object[] args, T0 result, IAssetRef newAssetRef)
        {
            if (!this.m_isDestroyed && !this.Sleeping)
            {
                int loadID = (int) args[0];
                if (this.m_loadSessionID == loadID)
                {
                    if (this.isSaveAssetRef)
                    {
                        // The assetRef setter retains the new ref and releases the previously held
                        // one.
                        base.assetRef = newAssetRef;
                    }
                    else
                    {
                        // When not saving, the ref is marked so it is not unloaded, and the holder
                        // keeps nothing.
                        newAssetRef.unloadFlag = false;
                    }
                    object[] callerArgs = (object[]) args[1];
                    this.OnAssetLoaded(callerArgs, result);
                }
            }
        }

        public virtual void OnAssetLoaded(object[] args, T0 prefab)
        {
            // The callback is taken and the field cleared before the call.
            LoadAssetCallback<T0> callback = this.m_callback;
            this.m_callback = null;
            callback(args, prefab);
        }

        public virtual void OnDespawn()
        {
            // Clear bumps the session number, so a result still in flight is ignored even after a
            // later respawn.
            this.Clear();
            this.Sleeping = true;
        }

        public void OnRespawn()
        {
            this.Sleeping = false;
        }

        public virtual void Clear()
        {
            this.m_callback = null;
            // Any load still pending is superseded, so its result and ref are not accepted.
            ++this.m_loadSessionID;
            base.assetRef = null;
        }

        public bool isSaveAssetRef { get; set; }
    }
}
