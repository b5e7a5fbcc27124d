/*
 * A MonoBehaviour that forwards to an AssetMultiRefHolder so a GameObject can own keyed asset
 * refs; the members carry NoToLua to keep them out of Lua bindings. Destroying the component
 * disposes the holder, which releases every ref.
 */
namespace Loaders
{
    using LuaInterface;
    using UnityEngine;

    public class AssetMultiRefHolderMono : MonoBehaviour
    {
        public AssetMultiRefHolder m_assetRefHolder = new AssetMultiRefHolder();

        [NoToLua]
        public void AddAssetRef(int instanceID, IAssetRef assetRef)
        {
            this.m_assetRefHolder.AddAssetRef(instanceID, assetRef);
        }

        protected virtual void OnDestroy()
        {
            this.m_assetRefHolder.Dispose();
            // Forwarded calls made after OnDestroy throw NullReferenceException, because the
            // holder is gone.
            this.m_assetRefHolder = null;
        }

        [NoToLua]
        public void ReplaceAssetRef(int instanceID, IAssetRef assetRef)
        {
            this.m_assetRefHolder.ReplaceAssetRef(instanceID, assetRef);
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
        public virtual void UnloadAssetRef()
        {
            this.m_assetRefHolder.UnloadAssetRef();
        }

        [NoToLua]
        public virtual void UnloadAssetRef(int instanceID)
        {
            this.m_assetRefHolder.UnloadAssetRef(instanceID);
        }
    }
}
