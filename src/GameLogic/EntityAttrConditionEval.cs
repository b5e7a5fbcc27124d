/*
 * Tests a creature against an entity type and, optionally, a named condition from
 * ActionEvalManagerGroup; a null name means the type check alone decides.
 */
using UnityEngine;
using ActionSystem;
using ConfigData;
using GameState;
using UnityCommon;

namespace GameLogic
{
    public class EntityAttrConditionEval
    {
        public ConfigData.eEntityType m_entityType = 0;
        public bool m_checkOnlyType = false;

        ActionEvalManager m_EvalMananger = null;

        public void SetCondition(string name)
        {
            // m_checkOnlyType is only ever set here, never cleared, so once set a later named
            // condition is not used.
            if (name == null)
            {
                m_checkOnlyType = true;
            }
            else
            {
                m_EvalMananger = SharedSingletonBehaviour<ActionEvalManagerGroup>.Instance.GetEvalManager(name);
            }
        }

        public bool Eval(Creature cc)
        {
            bool ok = false;
            // Any type mismatch gives false before the named condition is consulted.
            if (cc.EntityType == m_entityType)
            {
                if (m_checkOnlyType)
                {
                    return true;
                }
                else
                {
                    return m_EvalMananger.Eval(cc);
                }
            }
            return ok;

        }

        public void SetEntityType(ConfigData.eEntityType entityType)
        {
            m_entityType = entityType;
        }
    }
} // namespace GameLogic
