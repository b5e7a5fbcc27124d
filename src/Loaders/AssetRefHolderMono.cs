/*
 * A MonoBehaviour that forwards to an AssetRefHolder, so a GameObject owns one asset ref.
 * Disabling the component unloads the held ref. Destroying it disposes the holder and drops the
 * field; the members carry NoToLua.
 */
namespace Loaders
{
    using LuaInterface;
    using UnityEngine;

    public class AssetRefHolderMono : MonoBehaviour
    {
        [NoToLua]
        protected AssetRefHolder m_assetRefHolder = new AssetRefHolder();

        [NoToLua]
        protected virtual void OnDestroy()
        {
            this.m_assetRefHolder.Dispose();
            // Forwarded members used after OnDestroy throw NullReferenceException.
            this.m_assetRefHolder = null;
        }

        [NoToLua]
        protected virtual void OnDisable()
        {
            // After re-enabling, the holder stays empty until a ref is assigned again.
            this.m_assetRefHolder.Unload();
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
        public bool Sleeping
        {
            get
            {
                return this.m_assetRefHolder.Sleeping;
            }
            set
            {
                this.m_assetRefHolder.Sleeping = value;
            }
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
