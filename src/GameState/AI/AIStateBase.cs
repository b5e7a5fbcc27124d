using GameLogic;

namespace GameState.AI
{
    /// <summary>
    /// One named state of an AI manager, ticked at its interval while it runs. A state whose
    /// tick returns false is done, and its manager stops.
    /// </summary>
    public abstract class AIStateBase
    {
        private string mName;
        protected AIStateManager mManager;

        protected AIStateBase(string name)
        {
            mName = name;
        }

        public string Name
        {
            get { return mName; }
        }

        public abstract float TickInterval { get; }

        protected Creature Owner
        {
            get { return mManager.Owner; }
        }

        public virtual void OnEnter(AIStateManager manager)
        {
            mManager = manager;
        }

        public virtual bool Tick()
        {
            return true;
        }
    }
}
