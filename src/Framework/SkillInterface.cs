using System;
using GameLogic;
using GameState;

namespace Framework
{
    /// <summary>
    /// Skill data from the server (through Lua) put on entities.
    /// </summary>
    public static class SkillInterface
    {
        public delegate void PlayerUserSkillRequest(int skillId);
        public delegate void PlayerUserSkillResponse(int skillId);
        public delegate void EntityUserSkillRequest(long entityId, int skillId);
        public delegate void EntityUserSkillResponse(long entityId, int skillId);

        /// <summary>
        /// One skill of an entity's skill list: { skill id, level, cooldown in ms (0: the
        /// config's), usable, slot type }, read in the order Creature.SetupSkillUsage takes them.
        /// </summary>
        public static SkillControl.SkillUsage UpdateEntitySkill(Creature entity, object[] data)
        {
            int skillID = Convert.ToInt32(data[0]);
            int level = Convert.ToInt32(data[1]);
            int cdtime = Convert.ToInt32(data[2]);
            bool usable = Convert.ToBoolean(data[3]);
            SkillSlotType slotType = (SkillSlotType)Convert.ToInt32(data[4]);
            return entity.SetupSkillUsage(skillID, level, cdtime, usable, slotType);
        }
    }
}
