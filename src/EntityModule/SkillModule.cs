using System.Collections.Generic;
using UnityEngine;
using GameState;

namespace EntityModule
{
    /// <summary>
    /// A creature's skills: the usage of each skill it holds, the skill chosen to use next, the
    /// order AI casts skills in, and the common cooldown shared by all of them.
    /// </summary>
    public class SkillModule
    {
        public Dictionary<int, SkillControl.SkillUsage> SkillUseInfo = new Dictionary<int, SkillControl.SkillUsage>();

        /// <summary>
        /// Skill ids AI casts in turn; null for no order.
        /// </summary>
        public int[] UseSkillInOrder;
        public int UseSkillInOrderIndex;
        public int AwakeEnterSkillId;
        public SkillControl.SkillUsage UsableDartSkill;

        private SkillControl.SkillUsage mUsableSkill;
        private float mLastUseTime = -1f;
        private float mCommonCDOffset;

        public SkillControl.SkillUsage UsableSkill
        {
            get { return mUsableSkill; }
        }

        public void SetUsableSkill(SkillControl.SkillUsage usage)
        {
            mUsableSkill = usage;
        }

        /// <summary>
        /// The time (Time.unscaledTime) a skill was last used, which starts the common cooldown.
        /// </summary>
        public void SetLastUseTime(float time)
        {
            mLastUseTime = time;
        }

        /// <summary>
        /// Seconds added to the common cooldown of the last use; 0 takes it back off.
        /// </summary>
        public void SetCommonCDOffset(float time)
        {
            mCommonCDOffset = time;
        }

        public bool IsInCommonCD(float commonCD)
        {
            if (mLastUseTime < 0f)
                return false;
            return Time.unscaledTime - mLastUseTime < commonCD + mCommonCDOffset;
        }

        /// <summary>
        /// Keeps the cooldowns of the skills the old module held and the new one still holds.
        /// </summary>
        public void Merge(SkillModule old)
        {
            foreach (KeyValuePair<int, SkillControl.SkillUsage> pair in old.SkillUseInfo)
            {
                SkillControl.SkillUsage usage;
                if (SkillUseInfo.TryGetValue(pair.Key, out usage))
                    usage.LastUseTime = pair.Value.LastUseTime;
            }
            mLastUseTime = old.mLastUseTime;
            mCommonCDOffset = old.mCommonCDOffset;
            UseSkillInOrder = old.UseSkillInOrder;
            UseSkillInOrderIndex = old.UseSkillInOrderIndex;
        }

        /// <summary>
        /// Drops a chosen skill the creature no longer holds, and an order index past the order.
        /// </summary>
        public void Initialize()
        {
            if (mUsableSkill != null && !SkillUseInfo.ContainsKey(mUsableSkill.ID))
                mUsableSkill = null;
            if (UseSkillInOrder == null || UseSkillInOrderIndex >= UseSkillInOrder.Length)
                UseSkillInOrderIndex = 0;
        }
    }
}
