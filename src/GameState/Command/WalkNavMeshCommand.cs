using GameLogic;
using UnityEngine;

namespace GameState.Command
{
    /// <summary>
    /// A walk along the path the creature has just found (Creature.FindPath) to the target.
    /// </summary>
    public class WalkNavMeshCommand : AnyCommandMove
    {
        public static new WalkNavMeshCommand Create()
        {
            return new WalkNavMeshCommand();
        }

        public override eCommandType CommandType
        {
            get { return eCommandType.eWalkCommand; }
        }

        /// <summary>
        /// The path's corners after its start are walked in turn; the last is the target as asked,
        /// not as projected on the ground.
        /// </summary>
        public void Init(Creature owner, int actionID, int animatorID, Vector3 target)
        {
            Init(owner, actionID, 0, target, 0, -1);
            mAnimatorID = animatorID;
            mPoints.Clear();
            if (owner.NavMeshPathEx != null)
            {
                Vector3[] corners = owner.NavMeshPathEx.Path.corners;
                for (int i = 1; i < corners.Length - 1; i++)
                    mPoints.Add(corners[i]);
            }
            mPoints.Add(target);
        }

        /// <summary>
        /// Tells the server the walk from the given start to the target.
        /// </summary>
        public void SendToServer(Vector3 startPos)
        {
            mOwner.SendMoveToServer(startPos, TargetPosition, false);
        }
    }
}
