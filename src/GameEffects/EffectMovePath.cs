using System.Collections.Generic;
using UnityEngine;

namespace GameEffects
{
    /// <summary>
    /// Flies along the points of its ballistics path (given from the start point, turned to face
    /// the end point) at Speed; without a path it flies straight to the end. Arriving is its
    /// timeout.
    /// </summary>
    public class EffectMovePath : EffectMoveBase
    {
        private List<Vector3> mPoints = new List<Vector3>();
        private int mNext;

        public override EffectMoveType ActionType { get { return EffectMoveType.eEffectMovePath; } }

        public override bool HasTimeoutEvent { get { return true; } }

        public override void Run()
        {
            RunInit();
            mPoints.Clear();
            mNext = 0;
            if (mConfig != null)
            {
                Vector3 flat = new Vector3(mDir.x, 0f, mDir.z);
                Quaternion facing = flat.sqrMagnitude > 0f ? Quaternion.LookRotation(flat) : Quaternion.identity;
                List<Vector3> points = mConfig.Paths[mPathIndex].Points;
                for (int i = 0; i < points.Count; i++)
                    mPoints.Add(mStart + facing * points[i]);
            }
            if (mPoints.Count == 0)
                mPoints.Add(mEnd);
            transform.position = mStart;
        }

        void Update()
        {
            if (!mRunning)
                return;
            Vector3 goal = mPoints[mNext];
            Vector3 pos = Vector3.MoveTowards(transform.position, goal, Speed * Time.deltaTime);
            FaceAlong(goal - transform.position);
            transform.position = pos;
            if ((pos - goal).sqrMagnitude > 0.0001f)
                return;
            if (++mNext >= mPoints.Count)
                EndOfAction(goal, false);
        }
    }
}
