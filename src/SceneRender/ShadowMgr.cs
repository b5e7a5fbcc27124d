using GameLogic;
using UnityCommon;
using UnityEngine;

namespace SceneRender
{
    /// <summary>
    /// The projector shadow over the player: it keeps Height above the creature it follows while
    /// that creature lives and the shadow type is not none.
    /// </summary>
    public class ShadowMgr : SharedSingletonBehaviour<ShadowMgr>
    {
        public float Height = 10f;

        private ProjectorShadowType m_shadowType = ProjectorShadowType.eNone;
        private CreaturePtr m_followTarget = CreaturePtr.emptyptr;

        public void SetShadowType(ProjectorShadowType shadowType)
        {
            m_shadowType = shadowType;
        }

        /// <summary>
        /// Null stops following.
        /// </summary>
        public void SetFollowTarget(CreaturePtr target)
        {
            m_followTarget = target ?? CreaturePtr.emptyptr;
        }

        void LateUpdate()
        {
            if (m_shadowType != ProjectorShadowType.eNone && m_followTarget.IsVaild)
            {
                transform.position = m_followTarget.Object.transform.position + Vector3.up * Height;
            }
        }
    }
}
