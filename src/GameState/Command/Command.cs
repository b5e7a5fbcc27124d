using ActionSystem;
using GameLogic;

namespace GameState.Command
{
    /// <summary>
    /// A command a creature runs in one of its command layers (0 main, 1 move). The creature
    /// awakes it, updates it each frame until it reports success or failure, then ends, completes
    /// and despawns it; a command replaced or cancelled is stopped, completed and despawned
    /// instead. A command with a behaviour runs it on the creature's main action manager and lasts
    /// as long as the behaviour.
    /// </summary>
    public abstract class Command
    {
        // The run animator (Creature plays animator 1 while a move command runs).
        public const int WalkAnimatorID = 1;

        protected Creature mOwner;
        protected int mBehaviorID;
        protected int mPriority;
        protected eCommandTag mCommandTag = eCommandTag.eNone;
        protected bool mBehaviorRunning;
        protected bool mIsReadyForNextCommand;

        public virtual int CommandLayer
        {
            get { return 0; }
        }

        public abstract eCommandType CommandType { get; }

        public eCommandTag CommandTag
        {
            get { return mCommandTag; }
        }

        /// <summary>
        /// A main command ready for the next one counts as finished for the creature's callers,
        /// though it still sits in its layer.
        /// </summary>
        public bool IsReadyForNextCommand
        {
            get { return mIsReadyForNextCommand; }
        }

        public int GetPriority()
        {
            return mPriority;
        }

        public void SetCommandTag(eCommandTag tag)
        {
            mCommandTag = tag;
        }

        protected void InitCommand(Creature owner, int behaviorID, int priority)
        {
            mOwner = owner;
            mBehaviorID = behaviorID;
            mPriority = priority;
            mBehaviorRunning = false;
            mIsReadyForNextCommand = false;
        }

        public virtual void OnAwake()
        {
            mBehaviorRunning = RunBehavior(mBehaviorID);
        }

        /// <summary>
        /// Follows the behaviour: running while it runs, then its success or failure. A command
        /// whose behaviour could not start succeeds at once.
        /// </summary>
        public virtual eCommandState Update()
        {
            return BehaviorState();
        }

        public virtual void OnEnd()
        {
        }

        public virtual void OnComplete()
        {
        }

        /// <summary>
        /// Stops the behaviour still running when another command takes the layer or the command
        /// is cancelled.
        /// </summary>
        public virtual void OnStop(Command stopByCommand)
        {
            if (mBehaviorRunning && mOwner != null && mOwner.MainActionManager != null)
                mOwner.MainActionManager.DisableAction(false);
            mBehaviorRunning = false;
        }

        public virtual void Despawn()
        {
            mOwner = null;
            mBehaviorRunning = false;
            mCommandTag = eCommandTag.eNone;
        }

        /// <summary>
        /// An event for the running main command; true when it handled it.
        /// </summary>
        public virtual bool OnCommandEvent(eCommandEvent eventType, int paramID)
        {
            return false;
        }

        public virtual void SendMessage(eCommandMessage msg, eCommandType type, int id, int param)
        {
        }

        /// <summary>
        /// Draws what the command aims at in the editor's scene view; nothing by default.
        /// </summary>
        public virtual void OnDrawGizmosSelected()
        {
        }

        /// <summary>
        /// Plays the run animator, as when a moving creature becomes visible again.
        /// </summary>
        public static void RunWalkAnimator(Creature creature)
        {
            creature.RunAnimator(WalkAnimatorID, false, 1f);
        }

        protected bool RunBehavior(int behaviorID)
        {
            if (behaviorID <= 0 || mOwner == null || !mOwner.HasBehaviorTree())
                return false;
            return mOwner.DoBehavior(0, behaviorID);
        }

        protected eCommandState BehaviorState()
        {
            if (!mBehaviorRunning || mOwner == null || mOwner.MainActionManager == null)
                return eCommandState.eSuccess;
            switch (mOwner.MainActionManager.CurrentActionStatus)
            {
                case ActionStatus.Running:
                    return eCommandState.eRunning;
                case ActionStatus.Failure:
                    mBehaviorRunning = false;
                    return eCommandState.eFail;
                default:
                    mBehaviorRunning = false;
                    return eCommandState.eSuccess;
            }
        }
    }
}
