/*
 * Init resets the path to one point. Each Update spends MoveSpeed × deltaTime of travel across the
 * remaining points on the XZ plane, setting only X and Z. It returns eSuccess once every point is
 * passed, turning to mEndDir if one is set. OnEnd and OnStop tell the owner whether the move
 * finished or was cut off, and by which command type.
 */
using System.Collections.Generic;
using GameLogic;
using UnityEngine;

namespace GameState.Command
{
    /// <summary>
    /// Moves the creature in the move layer through its points at its move speed, facing the way
    /// it goes and playing the run animator; a server move has the one point the server sent, and
    /// may end facing a given direction.
    /// </summary>
    public class AnyCommandMove : Command
    {
        // Closer than this (units) counts as at a point.
        const float ArriveDistance = 0.01f;

        protected List<Vector3> mPoints = new List<Vector3>();
        protected int mPointIndex;
        protected int mAnimatorID = WalkAnimatorID;
        protected int mParam;
        /// <summary>
        /// -1 keeps whatever facing the path ends with.
        /// </summary>
        protected int mEndDir = -1;

        public static AnyCommandMove Create()
        {
            return new AnyCommandMove();
        }

        public override int CommandLayer
        {
            get { return 1; }
        }

        public override eCommandType CommandType
        {
            get { return eCommandType.eMoveCommand; }
        }

        public Vector3 TargetPosition
        {
            get { return mPoints.Count > 0 ? mPoints[mPoints.Count - 1] : Vector3.zero; }
        }

        public void Init(Creature owner, int behaviorID, int priority, Vector3 pos, int param, int dir = -1)
        {
            InitCommand(owner, behaviorID, priority);
            mParam = param;
            mEndDir = dir;
            mPoints.Clear();
            mPoints.Add(pos);
            mPointIndex = 0;
        }

        public override void OnAwake()
        {
            mOwner.RunAnimator(mAnimatorID, false, 1f);
        }

        public override eCommandState Update()
        {
            if (mOwner == null)
                return eCommandState.eFail;
            // This is the frame's travel budget. For example, speed 5 at a deltaTime of 0.02 gives
            // 0.1 units, which the loop can spread over several points.
            float step = mOwner.MoveSpeed * Time.deltaTime;
            Vector3 position = mOwner.ThisTransform.position;
            while (mPointIndex < mPoints.Count)
            {
                Vector3 point = mPoints[mPointIndex];
                Vector3 flat = new Vector3(point.x - position.x, 0f, point.z - position.z);
                float distance = flat.magnitude;
                // A point already within 0.01 is skipped without turning, which also keeps
                // LookRotation away from a near-zero vector.
                if (distance <= ArriveDistance)
                {
                    mPointIndex++;
                    continue;
                }
                mOwner.ThisTransform.rotation = Quaternion.LookRotation(flat);
                // When the budget reaches this point, the rest carries on. For example, step 0.1
                // against distance 0.04 leaves 0.06 for the next point in the same frame.
                if (step >= distance)
                {
                    step -= distance;
                    position = point;
                    mPointIndex++;
                    continue;
                }
                // Otherwise the creature moves step along the unit direction and stops for this
                // frame. Only this path returns eRunning.
                position += flat / distance * step;
                mOwner.SetLocationXZ(position.x, position.z);
                return eCommandState.eRunning;
            }
            mOwner.SetLocationXZ(position.x, position.z);
            if (mEndDir >= 0)
                mOwner.ChangeDir(mEndDir, true);
            return eCommandState.eSuccess;
        }

        public override void OnEnd()
        {
            mOwner.OnMoveCommandEnd(CommandType);
            mOwner.StopMove(true, false);
        }

        public override void OnStop(Command stopByCommand)
        {
            mOwner.OnMoveCommandStop(CommandType, stopByCommand != null ? stopByCommand.CommandType : eCommandType.eNone);
        }
    }
}
