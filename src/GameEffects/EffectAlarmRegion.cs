using PoolSystem;
using UnityEngine;

namespace GameEffects
{
    /// <summary>
    /// A warning marker on the ground (fan, rectangle or circle) showing where a skill will hit.
    /// It holds its pooled marker model until it is put to sleep, which gives the model back and
    /// destroys the region.
    /// </summary>
    public class EffectAlarmRegion : EffectObjectBase
    {
        public override void SpawnAssetFinish(int key, PooledAsset asset)
        {
            // A marker that arrives after the region was put away goes straight back to its pool.
            if (_mKilled)
            {
                asset.Despawn();
                return;
            }
            asset.transform.SetParent(transform, false);
            _pooledAsset = asset;
        }

        public override void RequestSleep(bool detaching = true)
        {
            if (!_mIsAwaken)
                return;
            _mIsAwaken = false;
            DestroyEffect();
        }
    }
}
