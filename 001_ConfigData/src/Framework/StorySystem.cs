using System;
using UnityEngine;

namespace Framework
{
    /// <summary>
    /// The story (scripted scene) being played, which Lua starts and steps through its states:
    /// while one plays (or its jump part plays) the player's input and the actors' own animation
    /// wait for it. Ending it in any other state tells the starter's callback.
    /// </summary>
    public class StorySystem
    {
        public enum eStoryState
        {
            eNone,
            ePlaying,
            eJump,
            eSuccess,
            eFail,
        }

        private static StorySystem s_instance;

        public static StorySystem Instance
        {
            get
            {
                if (s_instance == null)
                {
                    s_instance = new StorySystem();
                }
                return s_instance;
            }
        }

        private Action<eStoryState> mStoryCallback;

        public eStoryState CurrentStoryState { get; set; }

        public int StoryID { get; set; }

        public void StoryStart(GameObject root, int storyID, Action<eStoryState> callback)
        {
            StoryID = storyID;
            mStoryCallback = callback;
            CurrentStoryState = eStoryState.ePlaying;
        }

        public void SetStoryState(eStoryState state)
        {
            CurrentStoryState = state;
            if (state != eStoryState.ePlaying && state != eStoryState.eJump && mStoryCallback != null)
            {
                Action<eStoryState> callback = mStoryCallback;
                mStoryCallback = null;
                callback(state);
            }
        }

        public bool IsPlayStory()
        {
            return CurrentStoryState == eStoryState.ePlaying;
        }

        public bool IsPlayJump()
        {
            return CurrentStoryState == eStoryState.eJump;
        }
    }
}
