using System;
using System.Collections.Generic;
using GameLogic;
using GameState;
using UnityEngine;
using UnityEngine.UI;
using VELNOZO;

namespace Framework
{
    /// <summary>
    /// The story (scripted scene) being played, which Lua starts and steps through its states:
    /// while one plays (or its jump part plays) the player's input and the actors' own animation
    /// wait for it. Ending it in any other state undoes what it hid, played and put up, and tells
    /// the starter's callback that state.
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
        private GameObject mRoot;
        private GameObject mBlackSide;
        private Vector3 mJumpPosition;
        private bool mInStoryEnv;
        private bool mShowNormals = true;

        /// <summary>The mask value the jump's block UI shows with.</summary>
        public int JumpUIMaskValue;

        /// <summary>Whether the jump's block UI is up.</summary>
        public bool mIsShowJumpBlockUI;

        public eStoryState CurrentStoryState { get; set; }

        public int StoryID { get; set; }

        public void StoryStart(GameObject root, int storyID, Action<eStoryState> callback)
        {
            mRoot = root;
            StoryID = storyID;
            mStoryCallback = callback;
            CurrentStoryState = eStoryState.ePlaying;
        }

        public void SetStoryState(eStoryState state)
        {
            CurrentStoryState = state;
            if (state == eStoryState.ePlaying || state == eStoryState.eJump)
                return;
            ShowEnity();
            ClearEffects();
            EndBlackSide(0f, true);
            StartBlockUI(false);
            if (mStoryCallback != null)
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

        /// <summary>
        /// Plays the effect of that id where the story's root stands (the world's origin without
        /// one) and keeps it, to stop it with ClearEffects.
        /// </summary>
        public void AddEffectID(int effectID)
        {
            Transform root = mRoot != null ? mRoot.transform : null;
            int handle = EffectInterface.PlayEffect_World(effectID, root != null ? root.position : Vector3.zero, root != null ? root.eulerAngles : Vector3.zero);
            if (handle != 0)
                mEffectIDs.Add(handle);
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

        /// <summary>
        /// Puts up the story's black bars at the top and bottom of the UI's top layer (at once: no
        /// tween runs them in).
        /// </summary>
        public void StartBlackSide(float time, bool top, bool bottom)
        {
            if (mBlackSide == null)
            {
                mBlackSide = new GameObject("StoryBlackSide");
                BlackBar("Top");
                BlackBar("Bottom");
                VELNOZOManager ui = VELNOZOManager.Instance;
                if (ui != null && ui.UICanvas.Count > 0)
                    ui.AddUIToCanvas(mBlackSide.transform, ui.UICanvas.Count - 1);
            }
            mBlackSide.transform.Find("Top").gameObject.SetActive(top);
            mBlackSide.transform.Find("Bottom").gameObject.SetActive(bottom);
            mBlackSide.SetActive(top || bottom);
        }

        private void BlackBar(string name)
        {
            GameObject bar = new GameObject(name);
            bar.transform.SetParent(mBlackSide.transform, false);
            bar.AddComponent<Image>().color = Color.black;
        }

        public void EndBlackSide(float time, bool immediately)
        {
            if (mBlackSide != null)
                mBlackSide.SetActive(false);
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

        /// <summary>Leaves the train the story rode: its rider gets off.</summary>
        public void SetTrain()
        {
            if (mTrain != null && mTrain.Rider != null)
            {
                mTrain.Rider.EnableTrain(false);
                mTrain.Rider = null;
            }
            mTrain = null;
        }

        /// <summary>The train the story rides, with the main player on it.</summary>
        public void SetTrain(Train train)
        {
            SetTrain();
            mTrain = train;
            if (train != null && PlayerAvatarControl.PlayerAvatar != null)
            {
                train.Rider = PlayerAvatarControl.PlayerAvatar;
                train.Rider.EnableTrain(true);
            }
        }

        /// <summary>Ends the train ride at once.</summary>
        public void FroceEndTrain()
        {
            SetTrain();
        }

        /// <summary>
        /// Puts up or takes down the block UI of the jump: a touch mask over every UI layer, whose
        /// id JumpUIMaskValue keeps.
        /// </summary>
        public void StartBlockUI(bool show)
        {
            VELNOZOManager ui = VELNOZOManager.Instance;
            if (show == mIsShowJumpBlockUI || ui == null)
                return;
            if (show)
                JumpUIMaskValue = ui.MaskWindow(ui.UICanvas.Count - 1);
            else
                ui.UnMaskWindow(JumpUIMaskValue);
            mIsShowJumpBlockUI = show;
        }
    }
}
