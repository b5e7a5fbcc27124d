/*
 * Loads sprites into UI Image components, keyed by each image's instance ID, and holds their refs
 * through the AssetMultiRefHolder base. Each load records the image with a fresh session number,
 * and results older than the latest for that image are ignored. When the image was unloaded or
 * destroyed, a result releases the ref held for it instead of assigning the sprite. An accepted
 * sprite becomes the image's overrideSprite; the image and its GameObject are turned on, and the
 * image is optionally set to native size. Results are ignored once the holder is destroyed or
 * sleeping.
 */
namespace Loaders
{
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.UI;

    public class AssetMultiSpriteRefLoader : AssetMultiRefHolder
    {
        private int m_loadSessionID;
        /// <summary>
        /// Entries stay after a result is accepted; only UnloadAssetRef(Image) removes one.
        /// </summary>
        protected Dictionary<int, LoadTarget> m_loadingImage = new Dictionary<int, LoadTarget>();

        public void LoadIconAsset(Image image, string iconName, bool native = false, bool syncLoad = true, bool cache = true, bool reserved = true)
        {
            int instanceID = image.GetInstanceID();
            int loadID = ++this.m_loadSessionID;
            // Overwriting the entry supersedes any earlier load still pending for the same image.
            this.m_loadingImage[instanceID] = new LoadTarget { image = image, loadID = loadID };
            // The args array is ordered instance ID, session number, native-size flag, and
            // OnAssetRefLoaded reads it back in that order.
            AssetLoader.LoadAssetSpriteFromAtlas(new object[] { instanceID, loadID, native }, iconName, syncLoad, cache, new LoadAssetRefCallback<Sprite>(this.OnAssetRefLoaded), true);
        }

        public void LoadSpriteAsset(Image image, string assetbundleName, string assetName, bool native = false, bool syncLoad = true, bool cache = true, bool reserved = true)
        {
            int instanceID = image.GetInstanceID();
            int loadID = ++this.m_loadSessionID;
            this.m_loadingImage[instanceID] = new LoadTarget { image = image, loadID = loadID };
            AssetLoader.LoadAssetSprite(new object[] { instanceID, loadID, native }, assetbundleName, assetName, syncLoad, cache, new LoadAssetRefCallback<Sprite>(this.OnAssetRefLoaded), reserved);
        }

        protected void OnAssetRefLoaded(object[] args, Sprite result, IAssetRef newAssetRef)
        {
            if (!this.m_isDestroyed && !this.Sleeping)
            {
                int instanceID = (int) args[0];
                int loadID = (int) args[1];
                bool nativeSize = (bool) args[2];
                LoadTarget target;
                bool release = false;
                if (this.m_loadingImage.TryGetValue(instanceID, out target))
                {
                    if (target.loadID != loadID)
                    {
                        return;
                    }
                    // Unity's overloaded equality makes a destroyed Image compare equal to null,
                    // so its result is discarded.
                    release = target.image == null;
                }
                else
                {
                    // A missing entry means UnloadAssetRef(Image) ran while the load was in
                    // flight.
                    release = true;
                }
                if (release)
                {
                    // Releases the ref previously saved for this image, if any; the new ref is not
                    // retained.
                    base.UnloadAssetRef(instanceID);
                }
                else
                {
                    if (this.isSaveAssetRef)
                    {
                        base.ReplaceAssetRef(instanceID, newAssetRef);
                    }
                    else
                    {
                        // When refs are not saved, the new ref is marked so it is not unloaded.
                        newAssetRef.unloadFlag = false;
                    }
                    this.OnSpriteLoaded(target.image, result, nativeSize);
                }
            }
        }

        public override void OnDespawn()
        {
            this.Sleeping = true;
            base.OnDespawn();
        }

        protected virtual void OnSpriteLoaded(Image image, Sprite sprite, bool nativeSize)
        {
            if (!image.enabled)
            {
                image.enabled = true;
            }
            // Sets overrideSprite rather than sprite, so the image's assigned sprite is left as it
            // was.
            image.overrideSprite = sprite;
            if (!image.gameObject.activeSelf)
            {
                image.gameObject.SetActive(true);
            }
            if (nativeSize)
            {
                image.SetNativeSize();
            }
        }

        public void UnloadAssetRef(Image image)
        {
            int instanceID = image.GetInstanceID();
            // Removing the entry first makes a result still in flight take the release branch.
            this.m_loadingImage.Remove(instanceID);
            base.UnloadAssetRef(instanceID);
        }

        /// <summary>
        /// Read when each result arrives, not when the load starts.
        /// </summary>
        public bool isSaveAssetRef { get; set; }

        protected struct LoadTarget
        {
            public Image image;
            public int loadID;
        }
    }
}
