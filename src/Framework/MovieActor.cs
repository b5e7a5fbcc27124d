using System;
using System.Collections.Generic;
using GameLogic;
using UnityEngine;

namespace Framework
{
    /// <summary>
    /// An actor of a movie (scripted scene) as Lua drives it: the creatures it holds walk where
    /// Lua sends them, with the arrival called back after the move time, and cast the skill Lua
    /// names at the target object or point.
    /// </summary>
    public class MovieActor : EntityLookup
    {
        public void UseSkill(int skillID, int targetType, bool autoStart, Vector3 targetPos, GameObject target, object[] param)
        {
            Creature targetCreature = target != null ? target.GetComponent<Creature>() : null;
            long targetHandle = targetCreature != null ? targetCreature.Handle : 0;
            foreach (KeyValuePair<long, Creature> pair in m_Entities)
            {
                pair.Value.CommandClientSkill(skillID, 1, false, targetHandle, targetPos.x, targetPos.z);
            }
        }

        public void Move(Vector3 pos, int animatorID, float moveTime, Action onArrive)
        {
            foreach (KeyValuePair<long, Creature> pair in m_Entities)
            {
                pair.Value.CommandWalk(pos, animatorID);
            }
            if (onArrive != null)
                AddDelayCallback(moveTime, () => onArrive());
        }
    }
}
