using GameLogic;
using UnityCommon;

namespace GameState.Command
{
    /// <summary>
    /// A skill cast in the main layer, from the server or the player.
    /// </summary>
    public class CastSkillCommand : CastSkillBase
    {
        /// <summary>
        /// A server cast with a charge time starts as a charge; a skill with no config gives null.
        /// </summary>
        public static CastSkillCommand CreateSkillCommad(int skillID, float chargeTime)
        {
            if (Singleton<SkillModel>.Instance().GetSkill(skillID, true) == null)
                return null;
            if (chargeTime > 0f)
                return new PlayerSkillCharged(chargeTime);
            return new CastSkillCommand();
        }

        public static CastSkillCommand CreatePlayerSkillCommad(int skillID, bool isPlayer)
        {
            if (Singleton<SkillModel>.Instance().GetSkill(skillID, true) == null)
                return null;
            return new CastSkillCommand();
        }

        public void Init(Creature owner, int skillID, int skillLevel, long targetHandle, float targetX, float targetZ, int moveType)
        {
            InitSkill(owner, skillID, skillLevel, targetHandle, targetX, targetZ);
        }
    }
}
