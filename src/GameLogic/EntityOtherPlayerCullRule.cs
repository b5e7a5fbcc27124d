/*
 * Hides player and pet entities through the base rule's DistanceCull, as one of the cull rules run
 * by EntityCullRuleBook.
 */
using UnityEngine;
using System.Collections.Generic;
using Framework;
using ConfigData;

namespace GameLogic
{
    //隐藏其他玩家
    public class EntityOtherPlayerCullRule : EntityCullRule
    {

        public EntityOtherPlayerCullRule()
        {
        }

        int SortFunc(Creature a, Creature b)
        {
            return (int)(a.Distance2DSqr(GameState.PlayerAvatarControl.PlayerAvatar) - b.Distance2DSqr(GameState.PlayerAvatarControl.PlayerAvatar)) * 10;
        }
        public override void OnRuleAddTo(EntityCullRuleBook rulebook)
        {
            // Registers PLAYER and PET once each, so both become candidates.
            if (!rulebook.mTypeFilter.Contains(ConfigData.eEntityType.PLAYER))
            {
                rulebook.mTypeFilter.Add(ConfigData.eEntityType.PLAYER);
            }
            if (!rulebook.mTypeFilter.Contains(ConfigData.eEntityType.PET))
            {
                rulebook.mTypeFilter.Add(ConfigData.eEntityType.PET);
            }
        }

		public override bool Check(EntityCullRuleBook rulebook)
		{
		 m_entityCount = 0;
		 List<Creature> input = rulebook.mCandidate;
            if (!enabled)
            {
                return false;
            }
            List<Creature> candidate = new List<Creature>();

            // Players go through DistanceCull in a first backward pass and pets in a second, so
            // every player reaches the shared candidate list before any pet. Backward iteration
            // keeps the indices valid across RemoveAt.
            for (int i = input.Count - 1; i >= 0; i--)
            {
                var entity = input[i];
                // Candidates of other types, such as monsters, are left for other rules.
                if (entity.EntityType == ConfigData.eEntityType.PLAYER)
                {
				if(DistanceCull(entity,candidate))
				{
                        input.RemoveAt(i);					
				}
                    
                }
            }
		for (int i = input.Count - 1; i >= 0; i--)
            	{
                var entity = input[i];
                if (entity.EntityType == ConfigData.eEntityType.PET)
                {
				if(DistanceCull(entity,candidate))
				{
                        input.RemoveAt(i);					
				}
                    
                }
            }
		
		// Returns false even after culling, so rules added later still run on what is left in
		// mCandidate.
		rulebook.ToCull(candidate);
            return false;
		}
		

        
    }
}
