using UnityEngine;

namespace GameEffects
{
    /// <summary>
    /// Flies in an arc at its target, the arc's end moving with the target; reaching it is a
    /// collision.
    /// </summary>
    public class EffectMove3PointsPathTrace : EffectMove3PointsPath
    {
        public override EffectMoveType ActionType { get { return EffectMoveType.eEffectMove3PointsPathTrace; } }

        public override bool IsTracing { get { return true; } }

        public override bool HasCollisionEvent { get { return true; } }

        public override bool HasTimeoutEvent { get { return false; } }

        protected override Vector3 CurrentEnd()
        {
            Vector3 target;
            if (GetTargetPoint(out target))
                mEnd = target;
            return mEnd;
        }
    }
}
