/*
 * Hides monsters that satisfy the base rule's condition, as one of the cull rules run by
 * EntityCullRuleBook.
 */
using UnityEngine;
using System.Collections.Generic;
using Framework;
using ConfigData;

namespace GameLogic
{
    //隐藏怪物
    public class EntityMonsterCullRule : EntityCullRule
    {
        public static HashSet<int> s_cullAbleMonsterType = new HashSet<int>();

        public EntityMonsterCullRule()
        {
        }

        int SortFunc(Creature a, Creature b)
        {
            return (int)(a.Distance2DSqr(GameState.PlayerAvatarControl.PlayerAvatar) - b.Distance2DSqr(GameState.PlayerAvatarControl.PlayerAvatar)) * 10;
        }
        public override void OnRuleAddTo(EntityCullRuleBook rulebook)
        {
            // Registers MONSTER only once, so the rulebook collects monsters as candidates.
            if (!rulebook.mTypeFilter.Contains(ConfigData.eEntityType.MONSTER))
            {
                rulebook.mTypeFilter.Add(ConfigData.eEntityType.MONSTER);
            }
        }

        public bool MonsterTypeFilter(Creature ent,EntityCullRuleBook rulebook)
        {
           if( ent.EntityType != eEntityType.MONSTER )
            {
                return false;
            }
            // Only monsters that satisfy m_condition are passed on to DistanceCull.
            return m_condition.Eval(ent);
        }

        public override bool Check(EntityCullRuleBook rulebook)
        {
		// Reset on every check before the enabled test, so it also holds zero after a check on a
		// disabled rule.
		m_entityCount = 0;
		List<Creature> input = rulebook.mCandidate;
            if (!enabled)
            {
                return false;
            }
            List<Creature> candidate = new List<Creature>();

            // Walks backwards so that RemoveAt does not shift the entries still to be visited; a
            // removed entity is no longer a candidate for later rules or for being shown again.
            for (int i = input.Count - 1; i >= 0; i--)
            {
                var entity = input[i];
               
                    if (MonsterTypeFilter(entity, rulebook))
                    {
			
                        if (DistanceCull(entity, candidate))
                        {
                            input.RemoveAt(i);
                        }

                    }
                
            }
		
            // Whatever DistanceCull placed in candidate is queued for hiding; returning false lets
            // the rulebook go on to the next rule.
            rulebook.ToCull(candidate);
            return false;
        }

    }
}
