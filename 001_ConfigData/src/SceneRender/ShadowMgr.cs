using GameLogic;
using UnityCommon;

namespace SceneRender
{
    /// <summary>
    /// The projector shadow over the player: its quality, and the creature it follows.
    /// </summary>
    public class ShadowMgr : SharedSingletonBehaviour<ShadowMgr>
    {
        private ProjectorShadowType m_shadowType = ProjectorShadowType.eNone;
        private CreaturePtr m_followTarget;

        public void SetShadowType(ProjectorShadowType shadowType)
        {
            m_shadowType = shadowType;
        }

        public void SetFollowTarget(CreaturePtr target)
        {
            m_followTarget = target;
        }

        void LateUpdate()
        {
            if (m_shadowType != ProjectorShadowType.eNone && m_followTarget != null && m_followTarget.IsVaild)
            {
                transform.position = m_followTarget.Object.transform.position;
            }
        }
    }
}
