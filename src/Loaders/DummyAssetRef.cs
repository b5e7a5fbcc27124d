/*
 * A CachedAsset that stands for no asset. mainAssst and GetAssetList return null, unloadFlag
 * always reads false and ignores writes, and DeleteSelf and Init do nothing.
 */
namespace Loaders
{
    using AssetBundleBuilder;
    using PoolSystem;
    using System;
    using UnityEngine;

    public class DummyAssetRef : CachedAsset
    {
        public DummyAssetRef(string n) : base(n)
        {
        }

        public UnityEngine.Object mainAssst
        {
            get
            {
                return null;
            }
        }

        public bool unloadFlag
        {
            get
            {
                return false;
            }
            set
            {
            }
        }
        protected override void DeleteSelf()
        {
        }

        public UnityEngine.Object[] GetAssetList()
        {
            return null;
        }

        public void Init(AssetBundleRef abRef)
        {
        }
    }
}
