using ConfigData;
using GameLogic;
using UnityEngine;

namespace ActionSystem
{
    /// <summary>
    /// Runs one behaviour (a common_behavior_config row) on its creature: the behaviour's animator
    /// plays for the behaviour's time, then the behaviour succeeds. A creature has a main manager
    /// for its commands and a few runtime ones, told apart by CommandTag.
    /// </summary>
    public class ActionManager : MonoBehaviour
    {
        public int CommandTag;

        private common_behavior_config mBehavior;
        private float mDuration;
        private float mElapsed;
        private bool mPaused;
        private ActionStatus mStatus = ActionStatus.Inactive;

        public ActionStatus CurrentActionStatus
        {
            get { return mStatus; }
        }

        /// <summary>
        /// When the running behaviour was started (Time.time); a resume keeps it.
        /// </summary>
        public float EnableTime { get; private set; }

        /// <summary>
        /// Installs a behaviour, stopping the one running.
        /// </summary>
        public void Setup(common_behavior_config behavior, float duration)
        {
            DisableAction(false);
            mBehavior = behavior;
            mDuration = duration;
        }

        /// <summary>
        /// Starts the installed behaviour, or resumes it when paused. With none installed the
        /// behaviour fails at once.
        /// </summary>
        public void EnableAction()
        {
            if (mPaused)
            {
                mPaused = false;
                return;
            }
            if (mBehavior == null)
            {
                mStatus = ActionStatus.Failure;
                return;
            }
            mElapsed = 0f;
            EnableTime = Time.time;
            mStatus = ActionStatus.Running;
            Creature owner = GetComponent<Creature>();
            if (owner != null && mBehavior.animator > 0)
                owner.RunAnimator(mBehavior.animator, false, 1f);
        }

        /// <summary>
        /// Pauses the running behaviour, or stops it (Inactive).
        /// </summary>
        public void DisableAction(bool pause)
        {
            if (mStatus != ActionStatus.Running)
                return;
            if (pause)
            {
                mPaused = true;
                return;
            }
            mPaused = false;
            mStatus = ActionStatus.Inactive;
        }

        void Update()
        {
            if (mStatus != ActionStatus.Running || mPaused)
                return;
            mElapsed += Time.deltaTime;
            if (mElapsed >= mDuration)
                mStatus = ActionStatus.Success;
        }
    }
}
