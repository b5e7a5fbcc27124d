using System.Collections.Generic;
using ConfigData;

namespace GameLogic
{
    /// <summary>
    /// Culling that the options set beside distance culling: which entities may show effects while
    /// the effect rule is applied, and which outfit parts other players hide.
    /// </summary>
    public class OtherCullRules : UnityCommon.Singleton<OtherCullRules>
    {
        private List<eEntityType> m_enableEffectRuleEntityType = new List<eEntityType>();
        /// <summary>
        /// Entity types of monsters that keep their effects.
        /// </summary>
        public List<eEntityType> m_enableEffectRuleMonsterType = new List<eEntityType>();
        /// <summary>
        /// Monster types (config monsterType) whose effects stay off.
        /// </summary>
        public List<int> m_disableEffectRuleMonsterTypeID = new List<int>();
        /// <summary>
        /// Outfit parts other players hide; null hides none.
        /// </summary>
        public List<int> m_invisbleOutfit;

        private bool m_effectRuleApplied;

        public void SetEnableEffectRuleEntityType(int[] input)
        {
            m_enableEffectRuleEntityType.Clear();
            for (int i = 0; i < input.Length; i++)
                m_enableEffectRuleEntityType.Add((eEntityType)input[i]);
        }

        public void SetEnableEffectRuleMonsterType(int[] input)
        {
            m_enableEffectRuleMonsterType.Clear();
            for (int i = 0; i < input.Length; i++)
                m_enableEffectRuleMonsterType.Add((eEntityType)input[i]);
        }

        public void SetDisableEffectRuleMonsterTypeID(int[] input)
        {
            m_disableEffectRuleMonsterTypeID.Clear();
            m_disableEffectRuleMonsterTypeID.AddRange(input);
        }

        /// <summary>
        /// Turns the effect rule on or off and applies it to every entity now in the world.
        /// </summary>
        public void ApplyEffectRule(bool enable)
        {
            m_effectRuleApplied = enable;
            foreach (Creature creature in EntityManager.Instance.Entities.Values)
                CheckEffectRule(creature);
        }

        /// <summary>
        /// Other players hide the given parts from now on; refresh redraws them at once.
        /// </summary>
        public void ApplyOutfitRule(int[] parts, bool refresh)
        {
            m_invisbleOutfit = parts != null ? new List<int>(parts) : null;
            foreach (Creature creature in EntityManager.Instance.Entities.Values)
            {
                if (creature is OtherPlayer)
                    creature.SetOutfitInVisible(m_invisbleOutfit, refresh);
            }
        }

        /// <summary>
        /// Applies the rules to one entity, as it comes into view.
        /// </summary>
        public void CheckRules(Creature creature)
        {
            CheckEffectRule(creature);
            if (creature is OtherPlayer)
                creature.SetOutfitInVisible(m_invisbleOutfit, false);
        }

        private void CheckEffectRule(Creature creature)
        {
            creature.disableEffect = m_effectRuleApplied && !IsEffectEnabled(creature);
        }

        private bool IsEffectEnabled(Creature creature)
        {
            eEntityType type = creature.EntityType;
            if (m_enableEffectRuleEntityType.Contains(type))
                return true;
            Monster monster = creature as Monster;
            if (monster == null || !m_enableEffectRuleMonsterType.Contains(type))
                return false;
            return monster.config == null || !m_disableEffectRuleMonsterTypeID.Contains(monster.config.monsterType);
        }
    }
}
