using System.Collections.Generic;
using GameLogic;
using UnityEngine;

namespace GameState.AI
{
    /// <summary>
    /// A creature's AI managers, one of them current. The component is enabled while the
    /// current manager's AI runs: each frame it ticks the running state at the state's interval,
    /// and it turns itself off when the state is done.
    /// </summary>
    public class AIStateManagerBehavior : MonoBehaviour
    {
        private List<AIStateManager> mManagers = new List<AIStateManager>();
        private int mCurrentIndex = -1;
        private Creature mOwner;
        private float mTickTime;

        public AIStateManager CurrentAIManager
        {
            get { return mCurrentIndex >= 0 && mCurrentIndex < mManagers.Count ? mManagers[mCurrentIndex] : null; }
        }

        public int CurrentAIManagerIndex
        {
            get { return mCurrentIndex; }
        }

        public void AddManager(AIStateManager manager)
        {
            mManagers.Add(manager);
        }

        public void InitAI(Creature owner)
        {
            mOwner = owner;
            for (int i = 0; i < mManagers.Count; i++)
                mManagers[i].Init(owner);
            enabled = false;
        }

        public void FiniAI()
        {
            StopAI();
            mManagers.Clear();
            mCurrentIndex = -1;
            mOwner = null;
        }

        /// <summary>
        /// Makes another manager current (-1 for none), stopping the AI running. Without force,
        /// a running AI of another manager refuses the change.
        /// </summary>
        public bool ChangeManager(int index, bool force)
        {
            if (index >= mManagers.Count)
                return false;
            if (index == mCurrentIndex)
                return true;
            AIStateManager current = CurrentAIManager;
            if (!force && enabled && current != null && current.AIExectureState != AIStateManager.eAIExectureState.eNotRunning)
                return false;
            StopAI();
            mCurrentIndex = index < 0 ? -1 : index;
            return true;
        }

        /// <summary>
        /// Starts the named state of the current manager (the first manager when none is
        /// current); false when there is no such state.
        /// </summary>
        public bool StartAI(string name)
        {
            if (mCurrentIndex < 0 && mManagers.Count > 0)
                mCurrentIndex = 0;
            AIStateManager manager = CurrentAIManager;
            if (manager == null || !manager.Start(name))
                return false;
            mTickTime = 0f;
            enabled = true;
            return true;
        }

        public void StopAI()
        {
            AIStateManager manager = CurrentAIManager;
            if (manager != null)
                manager.Stop();
            enabled = false;
        }

        public void PauseAI()
        {
            AIStateManager manager = CurrentAIManager;
            if (manager != null)
                manager.Pause();
        }

        public void ResumeAI()
        {
            AIStateManager manager = CurrentAIManager;
            if (manager != null)
                manager.Resume();
        }

        public void SetAIOption(int index, int key, int value)
        {
            if (index >= 0 && index < mManagers.Count)
                mManagers[index].SetOption(key, value);
        }

        public void SetPreferedTargetID(int[] ids)
        {
            for (int i = 0; i < mManagers.Count; i++)
                mManagers[i].SetPreferedTargetID(ids);
        }

        public void SetSeekOnlyPreferedTarget(bool value)
        {
            for (int i = 0; i < mManagers.Count; i++)
                mManagers[i].SetSeekOnlyPreferedTarget(value);
        }

        public void SetManagerExecutionCount(int index, int count)
        {
            if (index >= 0 && index < mManagers.Count)
                mManagers[index].ExecutionCount = count;
        }

        /// <summary>
        /// Ticks the running state now, whatever its interval.
        /// </summary>
        public void ForceUpdate()
        {
            mTickTime = 0f;
            TickCurrent();
        }

        void Update()
        {
            AIStateManager manager = CurrentAIManager;
            if (manager == null)
            {
                enabled = false;
                return;
            }
            if (manager.AIExectureState != AIStateManager.eAIExectureState.eRunning)
                return;
            mTickTime += Time.deltaTime;
            if (mTickTime < manager.TickInterval)
                return;
            mTickTime = 0f;
            TickCurrent();
        }

        private void TickCurrent()
        {
            AIStateManager manager = CurrentAIManager;
            if (manager != null && !manager.Tick())
                enabled = false;
        }
    }
}
