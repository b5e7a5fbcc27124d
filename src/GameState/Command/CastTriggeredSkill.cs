using ActionSystem;
using ConfigData;
using GameLogic;
using UnityCommon;

namespace GameState.Command
{
    /// <summary>
    /// A triggered skill: its behaviour runs on one of the caster's runtime action managers,
    /// outside the command layers, so the main command goes on.
    /// </summary>
    public class CastTriggeredSkill : CastSkillBase
    {
        public static CastTriggeredSkill Create()
        {
            return new CastTriggeredSkill();
        }

        public void Init(Creature owner, int skillID, int skillLevel, long targetHandle, float targetX, float targetZ)
        {
            InitSkill(owner, skillID, skillLevel, targetHandle, targetX, targetZ);
        }

        public override void OnAwake()
        {
            if (mConfig == null || mConfig.triggeredSkillBehavior <= 0)
                return;
            RawDataDictionary<int, common_behavior_config> table = (RawDataDictionary<int, common_behavior_config>)Singleton<ActionSystemConfig>.Instance().commonBehaviorConfig;
            common_behavior_config behavior = table.Get(mConfig.triggeredSkillBehavior, true);
            if (behavior == null)
                return;
            FaceTarget();
            ActionManager manager = mOwner.GetRuntimeActionManager(0);
            ActionSystemConfig.SetupCommon(manager, behavior);
            manager.EnableAction();
        }
    }
}
