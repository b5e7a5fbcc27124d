using UnityEngine;

namespace GameEffects
{
    /// <summary>
    /// Keeps the effect where its target creature stands (and turned with it when IsRotated),
    /// until the target is gone.
    /// </summary>
    public class EffectMoveAttach : EffectMoveBase
    {
        public override EffectMoveType ActionType { get { return EffectMoveType.eEffectMoveAttach; } }

        public override bool IsTracing { get { return true; } }

        public override void Run()
        {
            RunInit();
            LateUpdate();
        }

        void LateUpdate()
        {
            if (!mRunning)
                return;
            if (mTarget == null || !mTarget.IsVaild)
            {
                EndOfAction(transform.position, false);
                return;
            }
            Transform target = mTarget.Object.ThisTransform;
            transform.position = target.position;
            if (IsRotated)
                transform.rotation = target.rotation;
        }
    }
}
