/*
 * A general command of type eAnyCommand whose behaviour comes from the id given to Init. Each
 * setter replaces one delegate slot rather than adding to it, and each hook does nothing while its
 * slot is null. Despawn clears all three slots before the base despawn, so afterwards the command
 * holds none of the callers' delegates.
 */
using GameLogic;

namespace GameState.Command
{
    /// <summary>
    /// Runs one behaviour in the main layer, with optional callbacks (from Lua): each update,
    /// when the behaviour ends, and when the command completes (ended or stopped).
    /// </summary>
    public class AnyCommand : Command
    {
        public delegate void UpdateCallback(AnyCommand command);
        public delegate void CompleteCallback(AnyCommand command);

        protected int mParam;
        private UpdateCallback mUpdateCallback;
        private CompleteCallback mEndCallback;
        private CompleteCallback mCompleteCallback;

        public static AnyCommand Create()
        {
            return new AnyCommand();
        }

        public override eCommandType CommandType
        {
            get { return eCommandType.eAnyCommand; }
        }

        public void Init(Creature owner, int behaviorID, int priority, int param)
        {
            InitCommand(owner, behaviorID, priority);
            mParam = param;
        }

        public void SetUpdateCallback(UpdateCallback callback)
        {
            mUpdateCallback = callback;
        }

        public void SetEndCallback(CompleteCallback callback)
        {
            mEndCallback = callback;
        }

        public void SetCompleteCallback(CompleteCallback callback)
        {
            mCompleteCallback = callback;
        }

        public override eCommandState Update()
        {
            // The update callback runs before base.Update, so it acts before this frame's advance
            // of the behaviour and before the returned state is known.
            if (mUpdateCallback != null)
                mUpdateCallback(this);
            return base.Update();
        }

        public override void OnEnd()
        {
            if (mEndCallback != null)
                mEndCallback(this);
        }

        public override void OnComplete()
        {
            if (mCompleteCallback != null)
                mCompleteCallback(this);
        }

        public override void Despawn()
        {
            mUpdateCallback = null;
            mEndCallback = null;
            mCompleteCallback = null;
            base.Despawn();
        }
    }
}
