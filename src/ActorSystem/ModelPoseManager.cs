using System.Collections.Generic;

namespace ActorSystem
{
    /// <summary>
    /// The poses asked of a model (by its parts, or by the mount it rides), each under a priority:
    /// the one of highest priority is the model's pose and height offset. With none, the model
    /// stands in pose 0 at its own height.
    /// </summary>
    public class ModelPoseManager
    {
        private struct Pose
        {
            public int poseID;
            public float heightOffset;
        }

        private SortedDictionary<int, Pose> mPoses = new SortedDictionary<int, Pose>();

        public int mCurPriority = -1;
        public int poseID;
        public float heightOffset;

        /// <summary>
        /// Asks for a pose under priority (replacing one asked under the same priority); true when
        /// the model's pose changed.
        /// </summary>
        public bool AddPose(int priority, int pose, float height)
        {
            Pose p;
            p.poseID = pose;
            p.heightOffset = height;
            mPoses[priority] = p;
            return Refresh();
        }

        /// <summary>
        /// Drops the pose asked under priority; true when the model's pose changed.
        /// </summary>
        public bool RemovePose(int priority)
        {
            if (!mPoses.Remove(priority))
                return false;
            return Refresh();
        }

        private bool Refresh()
        {
            int priority = -1;
            Pose top = new Pose();
            foreach (KeyValuePair<int, Pose> pair in mPoses)
            {
                priority = pair.Key;
                top = pair.Value;
            }
            bool changed = priority != mCurPriority || top.poseID != poseID || top.heightOffset != heightOffset;
            mCurPriority = priority;
            poseID = top.poseID;
            heightOffset = top.heightOffset;
            return changed;
        }
    }
}
