/*
 * Holds at most one IAssetRef. Setting assetRef retains the new ref before releasing the old one,
 * and setting it to null releases the current ref. Unload clears the ref's unloadFlag before
 * releasing it, while DODispose marks the holder destroyed and releases it. The finalizer is
 * empty, so a held ref is released only through Dispose, Unload or a null assignment.
 */
namespace Loaders
{
    using System;

    public class AssetRefHolder : IAssetRefHolder, IDisposable
    {
        protected IAssetRef m_IAssetRef;
        protected bool m_isDestroyed;

        ~AssetRefHolder()
        {
        }

        protected virtual void DODispose()
        {
            // No guard is needed here: after the first disposal the field is null, so a repeated
            // call releases nothing.
            this.m_isDestroyed = true;
            if (this.m_IAssetRef != null)
            {
                this.m_IAssetRef.Release();
                this.m_IAssetRef = null;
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

        public void Unload()
        {
            if (this.m_IAssetRef != null)
            {
                // The flag is cleared before the release, which is the difference from a plain
                // null assignment.
                this.m_IAssetRef.unloadFlag = false;
                this.m_IAssetRef.Release();
                this.m_IAssetRef = null;
            }
        }

        public bool Sleeping { get; set; }

        public IAssetRef assetRef
        {
            get
            {
                return this.m_IAssetRef;
            }
            set
            {
                if (value == null)
                {
                    if (this.m_IAssetRef != null)
                    {
                        this.m_IAssetRef.Release();
                        this.m_IAssetRef = null;
                    }
                }
                else
                {
                    // Retaining first keeps the count from reaching zero when the ref being
                    // assigned is the one already held.
                    value.Retain();
                    if (this.m_IAssetRef != null)
                    {
                        this.m_IAssetRef.Release();
                    }
                    this.m_IAssetRef = value;
                }
            }
        }

        public bool unloadFlag
        {
            get
            {
                if (this.m_IAssetRef != null)
                {
                    return this.m_IAssetRef.unloadFlag;
                }
                // With no ref held, the holder reports true.
                return true;
            }
            set
            {
                if (this.m_IAssetRef != null)
                {
                    this.m_IAssetRef.unloadFlag = value;
                }
            }
        }
    }
}
