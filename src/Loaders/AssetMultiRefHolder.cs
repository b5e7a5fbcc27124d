/*
 * Holds a set of IAssetRef objects keyed by integer, retaining each when it is added and releasing
 * it when it is removed. Dispose, the finalizer and OnDespawn each release every held ref and
 * empty the map. Disposal also sets m_isDestroyed, which subclasses check to ignore late results,
 * and makes a second disposal do nothing. UnloadAll differs from the parameterless UnloadAssetRef
 * only in clearing each ref's unloadFlag first. The single-ref assetRef property throws
 * NotSupportedException.
 */
namespace Loaders
{
    using System;
    using System.Collections.Generic;

    public class AssetMultiRefHolder : IAssetRefHolder, IDisposable
    {
        protected bool m_isDestroyed;
        protected Dictionary<int, IAssetRef> m_IAssetRefLookup = new Dictionary<int, IAssetRef>();

        /// <summary>
        /// Runs DODispose if Dispose was never called, releasing the refs still held.
        /// </summary>
        ~AssetMultiRefHolder()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Add throws for a key already present, and by then Retain has run; ReplaceAssetRef is the
        /// way to swap the ref under a key.
        /// </summary>
        public void AddAssetRef(int instanceID, IAssetRef assetRef)
        {
            assetRef.Retain();
            this.m_IAssetRefLookup.Add(instanceID, assetRef);
        }

        protected virtual void DODispose()
        {
            // Guards against releasing the same refs twice when both Dispose and the finalizer
            // run.
            if (!this.m_isDestroyed)
            {
                this.m_isDestroyed = true;
                foreach (KeyValuePair<int, IAssetRef> pair in this.m_IAssetRefLookup)
                {
                    pair.Value.Release();
                }
                this.m_IAssetRefLookup.Clear();
            }
        }

        public virtual void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            this.DODispose();
        }

        public virtual void OnDespawn()
        {
            // Unlike disposal, this leaves m_isDestroyed false, so the holder can be used again
            // after respawn.
            this.Sleeping = true;
            foreach (KeyValuePair<int, IAssetRef> pair in this.m_IAssetRefLookup)
            {
                pair.Value.Release();
            }
            this.m_IAssetRefLookup.Clear();
        }

        public void ReplaceAssetRef(int instanceID, IAssetRef assetRef)
        {
            // Retaining first means replacing a ref with itself never drops its count to zero
            // between the release and the add.
            assetRef.Retain();
            this.UnloadAssetRef(instanceID);
            this.m_IAssetRefLookup.Add(instanceID, assetRef);
        }

        public bool Sleeping { get; set; }

        public IAssetRef assetRef
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        public void UnloadAll()
        {
            foreach (KeyValuePair<int, IAssetRef> pair in this.m_IAssetRefLookup)
            {
                pair.Value.unloadFlag = false;
                pair.Value.Release();
            }
            this.m_IAssetRefLookup.Clear();
        }

        public virtual void UnloadAssetRef()
        {
            foreach (KeyValuePair<int, IAssetRef> pair in this.m_IAssetRefLookup)
            {
                pair.Value.Release();
            }
            this.m_IAssetRefLookup.Clear();
        }

        public virtual void UnloadAssetRef(int instanceID)
        {
            IAssetRef ref2 = null;
            // An unknown id is ignored.
            if (this.m_IAssetRefLookup.TryGetValue(instanceID, out ref2))
            {
                ref2.Release();
                this.m_IAssetRefLookup.Remove(instanceID);
            }
        }
    }
}
