using System.Collections.Generic;
using GameLogic;

namespace GameState.AI
{
    /// <summary>
    /// One AI of a creature: its named states, the one running, and the options, preferred
    /// targets and execution count Lua sets on it. AIStateManagerBehavior ticks the running
    /// state at the state's interval.
    /// </summary>
    public class AIStateManager
    {
        public enum eAIExectureState
        {
            eNotRunning,
            eRunning,
            ePaused,
        }

        public float AverageAwareRange;

        private Creature mOwner;
        private Dictionary<string, AIStateBase> mStates = new Dictionary<string, AIStateBase>();
        private AIStateBase mCurrentState;
        private eAIExectureState mExectureState = eAIExectureState.eNotRunning;
        private Dictionary<int, int> mOptions = new Dictionary<int, int>();
        private int[] mPreferedTargetIDs;
        private bool mSeekOnlyPreferedTarget;
        // -1 is no limit; 0 lets the running round finish and stops there.
        public int ExecutionCount = -1;

        public Creature Owner
        {
            get { return mOwner; }
        }

        public string CurrentStateName
        {
            get { return mCurrentState != null ? mCurrentState.Name : null; }
        }

        public float TickInterval
        {
            get { return mCurrentState != null ? mCurrentState.TickInterval : 0f; }
        }

        public eAIExectureState AIExectureState
        {
            get { return mExectureState; }
        }

        public void Init(Creature owner)
        {
            mOwner = owner;
        }

        protected void AddState(AIStateBase state)
        {
            mStates[state.Name] = state;
        }

        /// <summary>
        /// The state of this name, or null when the manager has none.
        /// </summary>
        protected virtual AIStateBase GetState(string name)
        {
            AIStateBase state;
            mStates.TryGetValue(name, out state);
            return state;
        }

        public bool Start(string name)
        {
            AIStateBase state = GetState(name);
            if (state == null)
                return false;
            mCurrentState = state;
            mExectureState = eAIExectureState.eRunning;
            state.OnEnter(this);
            return true;
        }

        public void Stop()
        {
            mCurrentState = null;
            mExectureState = eAIExectureState.eNotRunning;
        }

        public void Pause()
        {
            if (mExectureState == eAIExectureState.eRunning)
                mExectureState = eAIExectureState.ePaused;
        }

        public void Resume()
        {
            if (mExectureState == eAIExectureState.ePaused)
                mExectureState = eAIExectureState.eRunning;
        }

        /// <summary>
        /// Ticks the running state; false once the state is done, and the manager has stopped.
        /// </summary>
        public bool Tick()
        {
            if (mExectureState != eAIExectureState.eRunning || mCurrentState == null)
                return mExectureState == eAIExectureState.ePaused;
            if (mCurrentState.Tick())
                return true;
            Stop();
            return false;
        }

        public void SetOption(int key, int value)
        {
            mOptions[key] = value;
        }

        public void SetPreferedTargetID(int[] ids)
        {
            mPreferedTargetIDs = ids;
        }

        public void SetSeekOnlyPreferedTarget(bool value)
        {
            mSeekOnlyPreferedTarget = value;
        }
    }
}
