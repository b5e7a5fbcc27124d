using System.Collections.Generic;
using UnityEngine;

namespace ActorAnimator
{
    /// <summary>
    /// Drives the animator of one model (a body, or a part that animates with it): the animation
    /// playing (through a table of ids replaced by others, as a weapon swaps its attacks), its
    /// speed, whether it leaves its state, the pose and the controllers. The model's animation
    /// events report the end of an animation through OnEndOfAnimation.
    /// </summary>
    public class ActorAnimControl : MonoBehaviour
    {
        public delegate void OnEndOfAnimationDelegate(int animationID);

        public OnEndOfAnimationDelegate mOnEndOfAnimationDelegate;

        private Dictionary<int, int> mReplacedIDs = new Dictionary<int, int>();
        private int mAnimationID = -1;
        private int mRequestedID = -1;
        private float mSpeed = 1f;
        private bool mLeave;
        private int mPose;
        private int mRuntimeControllerID;
        private int mOverrideControllerID;
        private bool mExtendAnimationsLoaded;
        private AnimatorCullingMode mCullMode = AnimatorCullingMode.CullUpdateTransforms;
        private AnimatorCullingMode mDefaultCullMode = AnimatorCullingMode.CullUpdateTransforms;

        /// <summary>
        /// The animation playing, after replacement; -1 before any.
        /// </summary>
        public int AnimationID
        {
            get { return mAnimationID; }
        }

        public float Speed
        {
            get { return mSpeed; }
            set { mSpeed = value; }
        }

        public bool Leave
        {
            get { return mLeave; }
        }

        public int Pose
        {
            get { return mPose; }
        }

        public int RuntimeControllerID
        {
            get { return mRuntimeControllerID; }
        }

        public AnimatorCullingMode CullMode
        {
            get { return mCullMode; }
        }

        /// <summary>
        /// Plays animationID (or what replaces it); force plays it again even when it is playing.
        /// </summary>
        public void SetAnimationState(int animationID, bool leave, float speed, bool force)
        {
            mRequestedID = animationID;
            int id = Resolve(animationID);
            mLeave = leave;
            mSpeed = speed;
            if (id == mAnimationID && !force)
                return;
            mAnimationID = id;
        }

        public void SetInteger(int animationID)
        {
            mRequestedID = animationID;
            mAnimationID = Resolve(animationID);
        }

        public void SetLeave(bool leave)
        {
            mLeave = leave;
        }

        public void SetPose(int pose)
        {
            mPose = pose;
        }

        public void Stop()
        {
            mAnimationID = -1;
            mRequestedID = -1;
        }

        public void ReplaceAnimationID(int keyID, int valueID)
        {
            mReplacedIDs[keyID] = valueID;
            Replay(keyID);
        }

        public void RemoveAnimationID(int keyID)
        {
            if (mReplacedIDs.Remove(keyID))
                Replay(keyID);
        }

        /// <summary>
        /// Back to no animation, at normal speed, in pose 0, with no replacements.
        /// </summary>
        public void ResetAnimation()
        {
            mReplacedIDs.Clear();
            mAnimationID = -1;
            mRequestedID = -1;
            mSpeed = 1f;
            mLeave = false;
            mPose = 0;
        }

        public void SetRuntimeAnimatorController(int controllerID)
        {
            mRuntimeControllerID = controllerID;
        }

        public void SetAnimatorOverrideController(int controllerID)
        {
            mOverrideControllerID = controllerID;
        }

        public void SetAnimationCullMode(AnimatorCullingMode mode)
        {
            mCullMode = mode;
        }

        public void RestoreAnimationCullMode()
        {
            mCullMode = mDefaultCullMode;
        }

        /// <summary>
        /// Loads the animations a controller adds beyond the common ones, once.
        /// </summary>
        public void PreloadExtendAnimations()
        {
            mExtendAnimationsLoaded = true;
        }

        /// <summary>
        /// Called by the model's animation event at the end of an animation.
        /// </summary>
        public void OnEndOfAnimation(int animationID)
        {
            if (mOnEndOfAnimationDelegate != null)
                mOnEndOfAnimationDelegate(animationID);
        }

        private int Resolve(int animationID)
        {
            int replaced;
            return mReplacedIDs.TryGetValue(animationID, out replaced) ? replaced : animationID;
        }

        private void Replay(int keyID)
        {
            if (mRequestedID == keyID)
                mAnimationID = Resolve(keyID);
        }
    }
}
