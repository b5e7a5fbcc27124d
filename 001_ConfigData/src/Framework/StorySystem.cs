using System;
using System.Collections.Generic;
using GameLogic;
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
        private readonly List<int> mEffectIDs = new List<int>();
        private readonly List<Creature> mHiddenEntities = new List<Creature>();
        private Train mTrain;
        private Vector3 mJumpPosition;
        private bool mInStoryEnv;
        private bool mShowNormals = true;
        private bool mBlackSide;

        /// <summary>The mask value the jump's block UI shows with.</summary>
        public int JumpUIMaskValue;

        /// <summary>Whether the jump's block UI is up.</summary>
        public bool mIsShowJumpBlockUI;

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

        /// <summary>Marks whether the story's own scene setting is entered.</summary>
        public void StoryEnv(bool enter)
        {
            mInStoryEnv = enter;
        }

        /// <summary>Keeps an effect the story played, to stop it with ClearEffects.</summary>
        public void AddEffectID(int effectID)
        {
            mEffectIDs.Add(effectID);
        }

        public void ClearEffects()
        {
            for (int i = 0; i < mEffectIDs.Count; i++)
            {
                EffectInterface.StopEffect(mEffectIDs[i]);
            }
            mEffectIDs.Clear();
        }

        /// <summary>Hides every entity of the type until ShowEnity.</summary>
        public void HideEntity(ConfigData.eEntityType entityType)
        {
            foreach (Creature creature in EntityManager.Instance.Entities.Values)
            {
                if (creature.EntityType == entityType)
                {
                    AddEntityToHide(creature);
                }
            }
        }

        public void AddEntityToHide(Creature creature)
        {
            creature.SetVisible(false);
            mHiddenEntities.Add(creature);
        }

        /// <summary>Shows again the entities the story hid.</summary>
        public void ShowEnity()
        {
            for (int i = 0; i < mHiddenEntities.Count; i++)
            {
                if (mHiddenEntities[i] != null)
                {
                    mHiddenEntities[i].SetVisible(true);
                }
            }
            mHiddenEntities.Clear();
        }

        /// <summary>Brings in the black bars of the story over time.</summary>
        public void StartBlackSide(float time, bool top, bool bottom)
        {
            mBlackSide = top || bottom;
        }

        public void EndBlackSide(float time, bool immediately)
        {
            mBlackSide = false;
        }

        /// <summary>Shows or hides the normal (non-story) GUI.</summary>
        public void ShowNormals(bool show)
        {
            mShowNormals = show;
        }

        public void ShowNormalGUI()
        {
            ShowNormals(true);
        }

        /// <summary>The skip button: the story goes on to its jump part.</summary>
        public void OnClickSkipBtn()
        {
            SetStoryState(eStoryState.eJump);
        }

        /// <summary>Keeps where the player stands once the story is jumped.</summary>
        public void SetJumpPositon(float x, float y, float z)
        {
            mJumpPosition = new Vector3(x, y, z);
        }

        /// <summary>Leaves the train the story rode.</summary>
        public void SetTrain()
        {
            mTrain = null;
        }

        /// <summary>Keeps the train the story rides.</summary>
        public void SetTrain(Train train)
        {
            mTrain = train;
        }

        /// <summary>Ends the train ride at once.</summary>
        public void FroceEndTrain()
        {
            SetTrain();
        }

        /// <summary>Puts up or takes down the block UI of the jump.</summary>
        public void StartBlockUI(bool show)
        {
            mIsShowJumpBlockUI = show;
        }
    }
}
