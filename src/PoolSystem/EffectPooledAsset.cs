/*
 * Pooled effect asset that adds no creation behavior beyond PooledAsset and declares animator hash
 * states.
 */
using UnityEngine;

namespace PoolSystem
{
    public class EffectPooledAsset : PooledAsset
    {
        protected enum eAnimatorHashInfo
        {
            eNone = 0,
            eOK = 1,
            eNOHash = 2,
        }
        protected override void OnCreate(SpawnPool pool)
        {
            base.OnCreate(pool);
        }
    }
}
