using UnityEngine;

namespace GameEffects
{
    /// <summary>
    /// Flies straight from the start to the end point at Speed; arriving is its timeout.
    /// </summary>
    public class EffectMove2PointsPath : EffectMoveBase
    {
        public override EffectMoveType ActionType { get { return EffectMoveType.eEffectMove2PointsPath; } }

        public override bool HasTimeoutEvent { get { return true; } }

        public override void Run()
        {
            RunInit();
            transform.position = mStart;
            FaceAlong(mDir);
        }

        void Update()
        {
            if (!mRunning)
                return;
            Vector3 pos = Vector3.MoveTowards(transform.position, mEnd, Speed * Time.deltaTime);
            transform.position = pos;
            if ((pos - mEnd).sqrMagnitude <= 0.0001f)
                EndOfAction(mEnd, false);
        }
    }
}
