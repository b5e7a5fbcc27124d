using UnityEngine;

namespace GameEffects
{
    /// <summary>
    /// Flies straight at its target at Speed, turning after it as it moves; reaching it is a
    /// collision. A target that is gone is flown to where it was last.
    /// </summary>
    public class EffectMove2PointsPathTrace : EffectMoveBase
    {
        public override EffectMoveType ActionType { get { return EffectMoveType.eEffectMove2PointsPathTrace; } }

        public override bool IsTracing { get { return true; } }

        public override bool HasCollisionEvent { get { return true; } }

        public override void Run()
        {
            RunInit();
            transform.position = mStart;
        }

        void Update()
        {
            if (!mRunning)
                return;
            Vector3 target;
            if (GetTargetPoint(out target))
                mEnd = target;
            Vector3 pos = Vector3.MoveTowards(transform.position, mEnd, Speed * Time.deltaTime);
            FaceAlong(mEnd - transform.position);
            transform.position = pos;
            if ((pos - mEnd).sqrMagnitude <= 0.0001f)
                EndOfAction(mEnd, true);
        }
    }
}
