using UnityEngine;

namespace GameEffects
{
    /// <summary>
    /// Keeps the effect where its target creature stands (and turned with it when IsRotated) once
    /// it has its target, and ends the effect when the target is gone.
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
            if (mTarget == null)
                return;
            if (!mTarget.IsVaild)
            {
                mTarget = null;
                EndOfAction(transform.position, false);
                GetComponent<EffectObjectBase>().OnMoveTimeout(transform.position);
                return;
            }
            Transform target = mTarget.Object.ThisTransform;
            transform.position = target.position;
            if (IsRotated)
                transform.rotation = target.rotation;
        }
    }
}
