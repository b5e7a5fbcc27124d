using UnityEngine;

namespace GameLogic
{
    /// <summary>
    /// The projected shadow that follows the main player. It keeps above its target while the
    /// target lives and the shadow type is not none.
    /// </summary>
    public class ShadowMgr : UnityCommon.SharedSingletonBehaviour<ShadowMgr>
    {
        public float Height = 10f;

        private CreaturePtr mTarget = CreaturePtr.emptyptr;
        private ProjectorShadowType mShadowType = ProjectorShadowType.eNone;

        public ProjectorShadowType ShadowType
        {
            get { return mShadowType; }
        }

        /// <summary>
        /// Null stops following.
        /// </summary>
        public void SetFollowTarget(CreaturePtr target)
        {
            mTarget = target ?? CreaturePtr.emptyptr;
        }

        public void SetShadowType(ProjectorShadowType type)
        {
            mShadowType = type;
        }

        void LateUpdate()
        {
            if (mShadowType == ProjectorShadowType.eNone || !mTarget.IsVaild)
                return;
            transform.position = mTarget.Object.ThisTransform.position + Vector3.up * Height;
        }
    }
}
