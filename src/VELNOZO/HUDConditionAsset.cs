/*
 * Holds two ordered condition lists for one entity type. Apply walks the name list until a handler
 * returns true, then walks the HP bar list the same way. List order therefore sets priority, and
 * stopping in one list never skips the other.
 */
using System.Collections.Generic;
using UnityEngine;
using ConfigData;

namespace VELNOZO
{
    [System.Serializable]
    public class HUDConditionAsset : ScriptableObject
    {
        public eEntityType entityType;
        public List<HUDCondition> hpBarConditions = new List<HUDCondition>();
        public List<HUDCondition> nameConditions = new List<HUDCondition>();

        public void Apply(GameLogic.Creature so)
        {
            for(int i = 0; i < nameConditions.Count; i++)
            {
                var cnd = nameConditions[i];
                if (HUDCondition_Handler.Apply(cnd, so))
                    break;
            }

            for (int i = 0; i < hpBarConditions.Count; i++)
            {
                var cnd = hpBarConditions[i];
                if (HUDCondition_Handler.Apply(cnd, so))
                    break;
            }
        }
    }
}
