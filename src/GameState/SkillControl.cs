using System.Collections.Generic;
using ConfigData;
using GameLogic;

namespace GameState
{
    /// <summary>
    /// Skill use on the client: the per-creature usage record of each skill it holds, and the
    /// requests a skill's effects raise.
    /// </summary>
    public class SkillControl
    {
        public enum SkillType
        {
            eHarmful,
            eHelpful,
        }

        /// <summary>
        /// One creature's hold on one skill: its level, slot, cooldown and AI tags.
        /// </summary>
        public class SkillUsage
        {
            public int ID;
            public skillconfig config;
            public byte Level;
            public bool enabled = true;
            public SkillSlotType slotType = SkillSlotType.eAttack;
            public int priority;
            public SkillType type;
            // Seconds, like Time.unscaledTime that LastUseTime holds.
            public float CDTime;
            public float LastUseTime = -1f;
            public float CastRange;
            public List<int> AITags = new List<int>();

            /// <summary>
            /// A skill never used is ready; otherwise it cools down for CDTime seconds after its
            /// last use.
            /// </summary>
            public bool IsInCoolDown(float time)
            {
                if (LastUseTime < 0f)
                    return false;
                return time - LastUseTime < CDTime;
            }
        }

        /// <summary>
        /// Builds the usage of a configured skill. The owner is not kept: the creature holds the
        /// usage in its skill module.
        /// </summary>
        public static SkillUsage CreateSkillUsage(skillconfig config, Creature owner)
        {
            SkillUsage usage = new SkillUsage();
            usage.ID = config.id;
            usage.config = config;
            // The skill is cast from within its move distance; config distances are in hundredths
            // of a unit, so 350 is 3.5.
            usage.CastRange = config.moveDis * 0.01f;
            return usage;
        }

        /// <summary>
        /// A skill effect that knocks its target up: the target plays its hit reaction with the
        /// fly flag. Dead or missing targets are left alone.
        /// </summary>
        public static void Req_FlyHit(long srcHandle, Creature cc, uint SkillID)
        {
            if (cc == null || cc.IsDead)
                return;
            cc.CommandHitReact(true);
        }
    }
}
