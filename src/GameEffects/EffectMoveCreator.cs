using System.Collections.Generic;
using UnityEngine;
using GameLogic;

namespace GameEffects
{
    /// <summary>
    /// Gives a fired effect its movement: from a skill action's movement row (its type first, then
    /// the movement's parameters), or from the action's ballistics config, one path per missile.
    /// A row of an unknown type, or a ballistics id without a config, flies straight.
    /// </summary>
    public static class EffectMoveCreator
    {
        public static EffectMoveBase Create(EffectObjectBase effObj, List<int> effact, Vector3 startPos, Vector3 endPos, Creature dst, int hitindex, int hitcount, float speed)
        {
            EffectMoveBase move = null;
            if (effact != null && effact.Count > 0)
                move = effObj.AddAttachMovement((EffectMoveType)effact[0]);
            if (move == null)
                move = effObj.AddAttachMovement(EffectMoveType.eEffectMove2PointsPath);
            else
                move.SetParams(effact);
            return Setup(move, startPos, endPos, dst, speed);
        }

        public static EffectMoveBase Create(EffectObjectBase effObj, ConfigData.skillaction action, Vector3 startPos, Vector3 endPos, Creature dst, int hitindex, int hitcount, float speed)
        {
            EffectBallisticsConfig config = action.ballistics.Count > 0 ? EffectBallisticsConfig.Get(action.ballistics[0]) : null;
            if (config == null)
            {
                Debug.LogErrorFormat("skill action {0}: no ballistics config {1}", action.id, action.ballistics.Count > 0 ? action.ballistics[0] : 0);
                return Create(effObj, (List<int>)null, startPos, endPos, dst, hitindex, hitcount, speed);
            }
            EffectMoveBase move = effObj.AddAttachMovement(config.MoveType);
            // A volley of more missiles than paths reuses the paths in turn.
            move.Accept(config, hitindex % config.Paths.Count);
            return Setup(move, startPos, endPos, dst, speed);
        }

        private static EffectMoveBase Setup(EffectMoveBase move, Vector3 startPos, Vector3 endPos, Creature dst, float speed)
        {
            if (move.IsTracing && dst != null)
                move.SetTracing(dst.ThisWeakPtr);
            move.Speed = speed;
            move.SetPositions(startPos, endPos);
            return move;
        }
    }
}
