/*
 * Loads a sprite through the AssetRefHolderMono base, keeping only the result of the latest
 * request by session number. An accepted ref is stored only while the component is enabled, but
 * the sprite is passed to OnSpriteLoaded either way. OnSpriteLoaded throws in this class, so
 * subclasses supply it. Results are dropped after destroy, when the holder is null, or while
 * sleeping. OnDespawn puts the loader to sleep and releases the held ref.
 */
namespace Loaders
{
    using LuaInterface;
    using System;
    using UnityEngine;

    public class AssetRefSpriteLoaderMono : AssetRefHolderMono
    {
        protected int m_loadSessionID;

        [NoToLua]
        public void LoadIconAsset(string assetName, bool syncLoad = true, bool cache = true, bool reserved = true)
        {
            AssetLoader.LoadAssetSpriteFromAtlas(new object[] { ++this.m_loadSessionID }, assetName, syncLoad, cache, new LoadAssetRefCallback<Sprite>(this.OnAssetRefLoaded), true);
        }

        [NoToLua]
        public void LoadSpriteAsset(string assetbundleName, string assetName, bool syncLoad = true, bool cache = true, bool reserved = true)
        {
            AssetLoader.LoadAssetSprite(new object[] { ++this.m_loadSessionID }, assetbundleName, assetName, syncLoad, cache, new LoadAssetRefCallback<Sprite>(this.OnAssetRefLoaded), reserved);
        }

        protected void OnAssetRefLoaded(object[] args, Sprite result, IAssetRef newAssetRef)
        {
            // OnDestroy sets the holder to null, so a result arriving afterwards is discarded.
            if ((base.m_assetRefHolder != null) && !base.m_assetRefHolder.Sleeping)
            {
                int loadID = (int) args[0];
                if (this.m_loadSessionID == loadID)
                {
                    // When the component is disabled, the ref is not held, but the sprite is still
                    // delivered.
                    if (base.enabled)
                    {
                        base.assetRef = newAssetRef;
                    }
                    this.OnSpriteLoaded(result);
                }
            }
        }

        [NoToLua]
        public void OnDespawn()
        {
            this.Sleeping = true;
            // Assigning null releases the held ref.
            base.assetRef = null;
        }

        [NoToLua]
        public void OnRespawn()
        {
            this.Sleeping = false;
        }

        protected virtual void OnSpriteLoaded(Sprite sprite)
        {
            throw new NotSupportedException();
        }
    }
}
