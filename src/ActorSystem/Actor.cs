/*
 * Loads and drives one character model through an ActorModelBuilder that Awake creates on a
 * "modelRoot" child. The builder's load callbacks apply the stored shadow, layer and effect
 * settings to each loaded slot, and when the skeleton changes they reapply the face, the animation
 * and the pose. Mounting adds a second Actor component to the same GameObject to load the mount
 * model. Once that model exposes the mount hard point, LateUpdate keeps the rider's model root on
 * it, and several animator calls are passed on to the active mount. A reference-counted follow
 * camera moves the actor between the 3D GUI layer and the shadow-cast layer.
 */
using UnityEngine;
using ConfigData;
using ActorAnimator;
using UnityCommon;
using Framework;
using LuaInterface;

namespace ActorSystem
{
    public class Actor : ActorBase
    {
        /// <summary>
        /// Found on or added to the loaded body by SetMainAsset, so it is null until a main asset
        /// has loaded; members that use it without a null check need a body first.
        /// </summary>
        public ActorAnimControl actorAnim;
        /// <summary>
        /// Created in Awake and set to null in OnDestroy; many members use it without a null check,
        /// so they need the actor to be awake and not destroyed.
        /// </summary>
        protected ActorModelBuilder _modelBuilder;
        protected int moveEndRestoreStateID = -1;

        /// <summary>
        /// Child that holds the builder and the model. While mounted, LateUpdate sets its world
        /// position to the mount hard point, and UnMountActor restores its saved local position.
        /// </summary>
        public Transform _modelRoot;
        /// <summary>
        /// Second Actor component on this same GameObject that loads the mount model. It is created
        /// once and kept, so remounting the same id reuses the model it already loaded.
        /// </summary>
        protected Actor mMountActor;
        /// <summary>
        /// Set by MountActor only when the hard point is found, and cleared by UnMountActor;
        /// animator calls are passed on only while it is set.
        /// </summary>
        protected Actor mActiveMountActor;
        /// <summary>
        /// Requested mount config id, where 0 means no mount. Mount stores it even when mounts are
        /// hidden or the object is inactive, so a later ShowMount(true) can load it.
        /// </summary>
        public int mMountID;
        protected mountappearanceconf _mountConfig;
        public bool IsShowMount = true;
        /// <summary>
        /// Set once the mount has loaded or been reused; together with _mountHP it lets LateUpdate
        /// make the model root follow the mount.
        /// </summary>
        public bool IsMountGameObjectActive { get; private set; }

        private Transform _mountHP;
        /// <summary>
        /// Taken in MountActor and written back in UnMountActor, because LateUpdate moves the model
        /// root while riding.
        /// </summary>
        private Vector3 _beforeMountLocalPostion = Vector3.zero;
        /// <summary>
        /// Last requested expression id, where 0 means none. It is kept even when no body is
        /// loaded, so OnMainAssetLoaded can play it on the next body.
        /// </summary>
        public int CurrentFaceID;
        /// <summary>
        /// Local rotation captured in Awake; ResetModelRootRotation restores it.
        /// </summary>
        protected Quaternion _modelRoot_rotation;
        Vector3 speed = Vector3.zero;
        protected FollowCamera mFollowCamera;
        /// <summary>
        /// Number of SetFollowCameraRenderTexture calls not yet matched by DisableFollowCamera.
        /// </summary>
        protected int mCameraRefCount;
        /// <summary>
        /// The two shadow flags are remembered so that slots loaded later, ResumeShadow and a newly
        /// created mount all receive the same settings.
        /// </summary>
        protected bool mCastShadow;
        protected bool mRecvShadow;
        /// <summary>
        /// Layer passed to every slot as it loads. It is either the shadow-cast layer, 0, or the 3D
        /// GUI layer while a follow camera is in use.
        /// </summary>
        protected int mMaskLayer;
        /// <summary>
        /// Starts at -1 and is pushed to the builder in Awake through the rendererLOD setter.
        /// </summary>
        private int m_rendererLOD = -1;

        /// <summary>
        /// Effect quality remembered for slots that load later and for the mount.
        /// </summary>
        protected EffectQuality mEffectQaulity;
        public eActorPhysicType _actorPhysicType = eActorPhysicType.eAct_NULL;

        public int MaskLayer
        {
            get { return mMaskLayer; }
        }
        public Actor mountActor
        {
            get { return mMountActor; }
        }

        public GameObject mainAsset
        {
            get { return _modelBuilder.mainAsset; }
        }

        protected int mCurrentAnimationPose;
        private OnBehaviorTreeEvent behaviorTreeEventCallback;
        private OnBehaviorTreeEvent_2f behaviorTreeEvent_2f_Callback;
        public int Gender;
        public bool mIsBlocked;
        /// <summary>
        /// Read from the builder's pose manager; while mounted it can include the pose and height
        /// offset that MountActor adds from the mount.
        /// </summary>
        public float HeightOffset
        {
            get
            {
                if (_modelBuilder != null)
                {
                    return _modelBuilder.modelPoseMgr.heightOffset;
                }
                return 0.0f;
            }
        }

        /// <summary>
        /// Prefers the animation control on the body and uses the builder's value before any body
        /// has loaded.
        /// </summary>
        public int CurrentAnimationID
        {
            get
            {
                if (actorAnim != null)
                {
                    return actorAnim.AnimationID;
                }
                else
                {
                    return _modelBuilder.GetAnimationID();
                }
            }
        }

        public int ModelAniamtionID
        {
            get
            {
                return _modelBuilder.GetAnimationID();
            }
        }

        /// <summary>
        /// Animation ids -1 and 0 both count as idle; with no body loaded the result is false.
        /// </summary>
        public bool IsAnimationIdle
        {
            get
            {
                if (actorAnim == null)
                {
                    return false;
                }

                return actorAnim.AnimationID == -1 || actorAnim.AnimationID == 0;
            }

        }

        
        public int CurrentAnimationPose
        {
            get
            {
                return _modelBuilder.GetPoseID();
            }
        }

        public eActorPhysicType ActorPhysicType
        {
            get { return _actorPhysicType; }
            set { _actorPhysicType = value; }
        }

        /// <summary>
        /// The flags are stored before the null check, so a call made before the builder exists
        /// still reaches later loads. mMaskLayer is assigned directly rather than through
        /// SetLayerMask, so the new layer only affects slots that load later.
        /// </summary>
        public void EnableShadow(bool cast, bool recv = false)
        {
            mCastShadow = cast;
            mRecvShadow = recv;
            if (_modelBuilder != null)
            {
                _modelBuilder.EnableShadow(cast, recv);
                if (mCastShadow)
                {
                    mMaskLayer = SceneDefault.LAYER_SHADOWCAST;
                }
                else
                {
                    mMaskLayer = 0;
                }
                if (mMountActor != null)
                {
                    mMountActor.EnableShadow(cast, recv);
                }
            }
        }

        /// <summary>
        /// Switches shadows off on the model and the mount without changing the stored flags, so
        /// ResumeShadow can bring them back.
        /// </summary>
        public void DisableShadow()
        {
            _modelBuilder.EnableShadow(false, false);

            if (mMountActor != null)
            {
                mMountActor.EnableShadow(false, false);
            }

        }

        public void ResumeShadow()
        {
            _modelBuilder.EnableShadow(mCastShadow, mRecvShadow);

            if (mMountActor != null)
            {
                mMountActor.EnableShadow(mCastShadow, mRecvShadow);
            }
        }

        public bool IsLoadingBody()
        {
            if (_modelBuilder != null)
            {
                return _modelBuilder.IsLoadingMainBody;
            }
            return false;
        }

        /// <summary>
        /// The child is parented with worldPositionStays false, so it starts at the actor's origin.
        /// The rendererLOD assignment must come after the builder is created, because its setter
        /// writes to the builder.
        /// </summary>
        protected override void Awake()
        {
            base.Awake();
            GameObject model_root = new GameObject();
            model_root.transform.SetParent(this_transform, false);
            model_root.name = "modelRoot";
            _modelBuilder = model_root.AddComponent<ActorModelBuilder>();
            _modelBuilder.SetCallbacks(OnMainAssetLoaded, OnAttachmentLoaded);
            _modelRoot = model_root.transform;
            _modelRoot_rotation = model_root.transform.localRotation;
            rendererLOD = m_rendererLOD;
        }

        /// <summary>
        /// Runs after the frame's animation update, so the model root sits on the hard point as it
        /// is posed in this frame.
        /// </summary>
        void LateUpdate()
        {
            if (IsMountGameObjectActive && _modelRoot != null && _mountHP != null)
                _modelRoot.position = _mountHP.position;
        }

        /// <summary>
        /// Detaches the load callbacks so a load that finishes later cannot call back into this
        /// component.
        /// </summary>
        protected override void OnDestroy()
        {
            _modelBuilder.SetCallbacks(null, null);
            _modelBuilder = null;
        }

        /// <summary>
        /// The mount gets the four-argument SetAnimator overload, which takes speed before the
        /// leave flag and forwards the call to that mount's own active mount.
        /// </summary>
        public void RunAnimator(int animationID, bool leaveState, float speed)
        {
            _modelBuilder.SetAnimator(animationID, leaveState, speed);

            if (mActiveMountActor != null)
            {
                mActiveMountActor.SetAnimator(animationID, speed, leaveState);
            }
        }
        /// <summary>
        /// Does nothing unless a story is playing.
        /// </summary>
        public void RunStoryAnimator(int animationID, bool leaveState, float speed)
        {
            if (Framework.StorySystem.Instance.IsPlayStory())
            {
                _modelBuilder.SetAnimator(animationID, leaveState, speed);

                if (mActiveMountActor != null)
                {
                    mActiveMountActor.SetAnimator(animationID, speed, leaveState);
                }
            }

        }
        

        public void RemoveAnimationID(int keyID)
        {
            if (actorAnim != null)
            {
                actorAnim.RemoveAnimationID(keyID);
            }
        }

        public void ReplaceAnimationID(int keyID, int valueID)
        {
            if (actorAnim != null)
            {
                actorAnim.ReplaceAnimationID(keyID, valueID);
            }
        }

        public void StopAnimator()
        {
            _modelBuilder.StopAnimator();
        }

        /// <summary>
        /// The active mount receives the same id with speed 1.
        /// </summary>
        public void SetAnimator(int animationID, bool leaving)
        {
            _modelBuilder.SetAnimator(animationID, leaving);

            if (mActiveMountActor != null)
            {
                mActiveMountActor.SetAnimator(animationID, 1f, leaving);
            }
        }

        public void SetAnimator(int animationID, float speed, bool leave, bool forceChange = false)
        {
            _modelBuilder.SetAnimator(animationID, leave, speed, forceChange);
            if (mActiveMountActor != null)
            {
                mActiveMountActor.SetAnimator(animationID, speed, leave, forceChange);
            }
        }

        public void SetAnimatorSpeed(float value)
        {
            _modelBuilder.SetAnimatorSpeed(value);
            if (mActiveMountActor != null)
            {
                mActiveMountActor.SetAnimatorSpeed(value);
            }
        }

        public void SetInteger(int animationID)
        {
            _modelBuilder.SetInteger(animationID);
            if (mActiveMountActor != null)
            {
                mActiveMountActor.SetInteger(animationID);
            }
        }

        public void SetLeave(bool leave)
        {
            _modelBuilder.SetLeave(leave);
            if (mActiveMountActor != null)
            {
                mActiveMountActor.SetLeave(leave);
            }
        }

        /// <summary>
        /// Sets the pose on the rider's builder only and does not pass it on to the mount; trigger
        /// also fires the builder's trigger after the pose is set.
        /// </summary>
        public void SetAnimationPose(int iPose, bool trigger = true, bool customSet = false)
        {
            _modelBuilder.SetActorAnimtorPose(iPose, customSet);
            if (trigger)
                _modelBuilder.SetTrigger();
        }

        protected void ResetAnimationPose()
        {
            _modelBuilder.FlushActorAnimtorPose();
        }

        /// <summary>
        /// Forces animation 0 at speed 1 even if it is already playing; it is not passed on to the
        /// mount.
        /// </summary>
        public void ResetAction()
        {
            _modelBuilder.SetAnimator(0, false, 1f, true);
        }

        public void FilterAttachment(eRenderBody groupid, FilterCallback cb)
        {
            _modelBuilder.FilterAttachment(groupid, cb);
        }

        public void FilterAttachment( FilterCallback cb)
        {
            _modelBuilder.FilterAttachment(cb);
        }

        public void SetModelRootPosition(Vector3 pos)
        {
            _modelRoot.localPosition = pos;
        }

        public void SetModelRootScale(Vector3 scale)
        {
            _modelRoot.localScale = scale;
        }

        public void SetActorIdleId(float id)
        {
            _modelBuilder.SetActorIdle(id);
        }

        public int rendererLOD
        {
            get { return m_rendererLOD; }
            // Also written to the builder, so it needs _modelBuilder to exist.
            set
            {
                m_rendererLOD = value;
                _modelBuilder.m_rendererLOD = value;
            }
        }

        /// <summary>
        /// An id of 0 or the current id is ignored. The id is stored before the body checks, so it
        /// applies once a body loads. For example, FaceId 3 plays the expression state named "2".
        /// </summary>
        public void ChangeFace(int FaceId)
        {
            if (FaceId == 0)
                return;

            if (CurrentFaceID == FaceId)
                return;

            CurrentFaceID = FaceId;
            if (bodyAsset == null)
                return;
            Charactors.ExpressionPlay play = bodyAsset.GetComponentInChildren<Charactors.ExpressionPlay>();
            if (play == null)
                return;

            play.Play((CurrentFaceID - 1).ToString());
        }

        /// <summary>
        /// The slot first receives the stored layer, shadow and effect settings. On a skeleton
        /// change, the face id is cleared before ChangeFace so the same-id check does not skip it.
        /// For example, CurrentFaceID 3 becomes 0, then ChangeFace(3) plays "2" on the new body.
        /// The animation and pose are then reset, and a mount with a valid main slot is resynced to
        /// the rider's animation id.
        /// </summary>
        public void OnMainAssetLoaded(AttachmentSlot slot, bool changeSkeleton)
        {
            if (slot.HasError)
                return;
            slot.SetupSlot(mMaskLayer, mCastShadow, mRecvShadow, mEffectQaulity);

            if (changeSkeleton)
            {
                if (slot.NeedLoadModel)
                {
                    SetMainAsset(slot.gameObject);
                }
                if (CurrentFaceID > 0)
                {
                    int faceId = CurrentFaceID;
                    CurrentFaceID = 0;
                    ChangeFace(faceId);
                }

                ResetAnimator();
                ResetAnimationPose();

                if (mActiveMountActor != null)
                {
                    if (mActiveMountActor._modelBuilder.isMainSlotVaild)
                        mActiveMountActor.SetAnimator(_modelBuilder.GetAnimationID(), false);
                }
            }
            if (bodyChangeCallback != null)
                bodyChangeCallback(slot, changeSkeleton);

        }

        /// <summary>
        /// On a skeleton change, an attachment with a non-zero body part id copies the main body's
        /// controller index, pose and current animation, with a forced change, so it plays in step
        /// with the body.
        /// </summary>
        protected void OnAttachmentLoaded(AttachmentSlot slot, bool changeSkeleton)
        {
            if (slot.HasError)
                return;
            slot.SetupSlot(mMaskLayer, mCastShadow, mRecvShadow, mEffectQaulity);
            if (partChangeCallback != null)
                partChangeCallback(slot, changeSkeleton);

            if (changeSkeleton)
            {
                if (slot.BodyPartID != 0)
                {
                    slot.SetRuntimeAnimatorController(_modelBuilder.GetRunAnimatorCtrIndex());
                    slot.SetActorAnimtorPose(_modelBuilder.GetPoseID());
                    slot.SetAnimator(_modelBuilder.GetAnimationID(), false, 1.0f, true);
                }
            }
        }

        /// <summary>
        /// Returns true only when the visibility flag actually changes and a mount id is set.
        /// Hiding calls _UnMount, which keeps mMountID, so showing again remounts the same id.
        /// </summary>
        public bool ShowMount(bool show)
        {
            if (show != IsShowMount)
            {
                IsShowMount = show;

                if (IsShowMount)
                {
                    if (mMountID != 0)
                    {
                        Mount(mMountID, false);
                        return true;
                    }
                }
                else
                {
                    if (mMountID != 0)
                    {
                        _UnMount();
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Has three paths. The first creates the mount component, copies the shadow flags to it
        /// and loads the model, and OnMountLoadFinish mounts it later. The second is the same id on
        /// an existing mount component, which remounts at once. The third is a different id, which
        /// fires mountSwitchCallBack and reloads the model on the existing mount component.
        /// </summary>
        public virtual void Mount(int id, bool queueLoad)
        {
            if (!IsShowMount || !this.gameObject.activeInHierarchy)
            {
                mMountID = id;
                return;
            }

            if (id == 0)
            {
                mMountID = id;
                UnMount();
                return;
            }


            if (mMountActor == null)
            {
                mMountID = id;
                mMountActor = this.gameObject.AddComponent<Actor>();
                mMountActor.EnableShadow(mCastShadow, mRecvShadow);
                mMountActor.SetBodyLoadCallback(OnMountLoadFinish, null);
                mMountActor.LoadMainAsset(mMountID, queueLoad);

            }
            else
            {
                _UnMount();
                if (id == mMountID && mMountActor != null)
                {
                    IsMountGameObjectActive = true;
                    MountActor(mMountActor);
                }
                else
                {
                    mMountID = id;
                    if (mountSwitchCallBack != null)
                    {
                        mountSwitchCallBack();
                    }
                    mMountActor.LoadMainAsset(mMountID, queueLoad);
                }
            }
        }

        /// <summary>
        /// Clearing the id makes OnMountLoadFinish ignore a load that is still running.
        /// </summary>
        public virtual void UnMount(bool isImmediate = false)
        {
            mMountID = 0;
            _UnMount();
        }

        /// <summary>
        /// When the owner is moving the result is 1. Otherwise 1 stays 1 and any other id becomes
        /// 0; for example, 5 becomes 0.
        /// </summary>
        protected void ResetAnimator()
        {
            int animID = _modelBuilder.GetAnimationID();
            if (mOwner != null && mOwner.StateIsMoving())
                animID = 1;
            else
            {
                if (animID != 1)
                    animID = 0;
            }
            SetAnimator(animID, false);
        }

        /// <summary>
        /// When unMountCallBack is set and isImmediate is false, the callback is fired and the
        /// mount model is left visible. Otherwise the mount model is hidden at once.
        /// </summary>
        protected void _UnMount(bool isImmediate = false)
        {
            IsMountGameObjectActive = false;
            _mountHP = null;
            if (mMountActor != null)
            {
                UnMountActor(this.transform);

                if (unMountCallBack != null && !isImmediate)
                {
                    unMountCallBack();
                }
                else
                {
                    mMountActor.SetModelRootUnVisible();
                }
            }
        }

        /// <summary>
        /// Fails with a logged error if the mount lacks the configured hard point or a mount is
        /// already active. The mount's pose priority, pose id and height offset are added to the
        /// rider's pose manager, and the mount takes the rider's current animation and speed. The
        /// rider's animation is then reduced to 1 or 0, and the pose is flushed only if AddPose
        /// asks for it.
        /// </summary>
        protected void MountActor(Actor mount)
        {
            Transform hp;
            bool rc = mount._modelBuilder.GetHardPoint(CommonConfigModel.GetConfig(true).HP_MOUNT, out hp, false);
            if (rc && mActiveMountActor == null)
            {
                _mountHP = hp;
                mActiveMountActor = mount;

                ModelPoseManager mountPoseMgr = mActiveMountActor._modelBuilder.modelPoseMgr;
                bool needResetPose = _modelBuilder.modelPoseMgr.AddPose(mountPoseMgr.mCurPriority, mountPoseMgr.poseID, mountPoseMgr.heightOffset);

                mount._modelRoot.gameObject.SetActive(true);
                mount.RunAnimator(_modelBuilder.GetAnimationID(), false, _modelBuilder.GetSpeed());
                int actAnimID = _modelBuilder.GetAnimationID();
                if (actAnimID != 1)
                    actAnimID = 0;
                SetAnimator(actAnimID, false);
                if (needResetPose)
                {
                    ResetAnimationPose();
                }

                _beforeMountLocalPostion = _modelRoot.localPosition;

                if (mountCallBack != null)
                {
                    mountCallBack(mActiveMountActor._modelBuilder.mainSlot, true);
                }
            }
            else
            {
                Debug.LogError("Not Exit HP_MOUNT!");
            }
        }

        /// <summary>
        /// Removes the pose entry by the same priority that MountActor added, and flushes the pose
        /// only if an entry was removed. The current animation id is then applied again, and the
        /// local position that LateUpdate overwrote is restored.
        /// </summary>
        protected void UnMountActor(Transform parent)
        {
            if (mActiveMountActor != null)
            {
                bool removed = _modelBuilder.modelPoseMgr.RemovePose(mActiveMountActor._modelBuilder.modelPoseMgr.mCurPriority);
                if (removed)
                {
                    ResetAnimationPose();
                }
                mActiveMountActor = null;
            }
            SetAnimator(_modelBuilder.GetAnimationID(), false);
            _modelRoot.localPosition = _beforeMountLocalPostion;
        }

        protected void OnMountLoadFinish(AttachmentSlot slot, bool changeSkeleton)
        {
            // The mount id is cleared when unmounting, so a load that finishes after an UnMount, or
            // while mounts are hidden, is ignored here.
            if (mMountID == 0 || !IsShowMount)
            {
                return;
            }
            // A null slot leaves the rider unmounted. The mount is attached only on a skeleton
            // change, though the active flag is set for any loaded slot.
            if (slot != null)
            {
                IsMountGameObjectActive = true;
                if (changeSkeleton)
                {
                    MountActor(mMountActor);
                }
            }
        }

        private void SetModelRootParent(Transform parent)
        {
            _modelRoot.SetParent(parent, false);
        }

        public void SetModelRootUnVisible()
        {
            _modelRoot.gameObject.SetActive(false);
        }

        /// <summary>
        /// ShowMount(true) can remount and reset the animator, so the run animation is issued again
        /// at the builder's current speed.
        /// </summary>
        public void SetVisible(bool visible)
        {
            ShowMount(visible);

            if (visible)
            {
                //keep run state
                if (mOwner != null && mOwner.StateIsMoving())
                    RunAnimator(1, false, _modelBuilder.GetSpeed());
            }
        }

        /// <summary>
        /// The body is renamed after the actor. An existing ActorAnimControl is reused before one
        /// is added, and its end-of-animation delegate is pointed at the builder.
        /// </summary>
        public void SetMainAsset(GameObject asset)
        {
            bodyAsset = asset;
            bodyTransform = asset.transform;
            bodyTransform.name = this_transform.name;
            actorAnim = bodyAsset.GetComponent<ActorAnimControl>();
            if (actorAnim == null)
                actorAnim = bodyAsset.AddComponent<ActorAnimControl>();
            actorAnim.mOnEndOfAnimationDelegate = _modelBuilder.OnEndOFAnimation;
        }
        /// <summary>
        /// Only a positive delay is passed on to the builder; a zero or negative delay does nothing
        /// here.
        /// </summary>
        public override void DespawnSelf(float delay)
        {
            if (delay > 0f)
            {
                if (_modelBuilder != null)
                    _modelBuilder.OnDespawnSelf(delay);
            }
        }

        void OnMainAssetLoad(string key, GameObject asset)
        {
            SetMainAsset(asset);
        }

        //id ---> config::ModelConfig::ID
        public void LoadMainAsset(int id, bool queueLoad)
        {
            // A missing config is logged and nothing is loaded.
            charModelInfo config = ActorModelBuilder.s_bodyConfig.Get(id);
            if (config == null)
            {
                Debug.LogError("LoadMainAsset No Config Defined :" + id);
                return;
            }
            LoadMainAsset(config, queueLoad);
        }

        public virtual void LoadMainAsset(charModelInfo config, bool queueLoad)
        {
            _modelBuilder.LoadMainAsset(config, queueLoad);
        }

        public void LoadAttachment(eBodyParts part, int id, bool queueLoad)
        {
            _modelBuilder.LoadAttachment(part, id, queueLoad);
        }

        /// <summary>
        /// Uses actorAnim without a null check, so it needs a loaded body.
        /// </summary>
        public void SwitchToNormalAnimator(int AnimControlID)
        {
            _modelBuilder.SetRuntimeAnimatorController(AnimControlID);
            actorAnim.RestoreAnimationCullMode();
        }

        /// <summary>
        /// AlwaysAnimate keeps the animator running even when the model is off screen.
        /// </summary>
        public void SwitchToBornAnimator(int AnimControlID)
        {
            _modelBuilder.SetRuntimeAnimatorController(AnimControlID);
            actorAnim.SetAnimationCullMode(AnimatorCullingMode.AlwaysAnimate);
        }

        public void SwitchToAnimator(int AnimControlID, AnimatorCullingMode mode)
        {
            _modelBuilder.SetRuntimeAnimatorController(AnimControlID);
            actorAnim.SetAnimationCullMode(mode);
        }

        public void SetAnimatorOverrideController(int AnimControlID)
        {
            if (actorAnim != null)
            {
                actorAnim.SetAnimatorOverrideController(AnimControlID);
            }
        }

        [NoToLua]
        public void SetAnimatorCullingMode(AnimatorCullingMode mode)
        {
            actorAnim.SetAnimationCullMode(mode);
        }

        public void SetRuntimeAnimatorController(int RunTimeCtrlID)
        {
            if (actorAnim != null)
            {
                actorAnim.SetRuntimeAnimatorController(RunTimeCtrlID);
            }
        }

        public void ResetAnimation()
        {
            if (actorAnim != null)
                actorAnim.ResetAnimation();
        }

        public void SetSpeed(float speed)
        {
            _modelBuilder.SetSpeed(speed);
            if (mActiveMountActor != null)
            {
                mActiveMountActor.SetSpeed(speed);
            }
        }

        public float GetSpeed()
        {
            return _modelBuilder.GetSpeed();
        }

        public void RemoveAttachment(string key)
        {
            _modelBuilder.RemoveAttachment(key);
        }

        public int GetAttachmentID(string key)
        {
            if (_modelBuilder != null)
                return _modelBuilder.GetAttachmentID(key);
            return 0;
        }

        public AttachmentSlot GetAttachment(ActorSystem.eBodyParts key)
        {
            if (_modelBuilder != null)
                return _modelBuilder.GetAttachment(key);
            return null;
        }

        /// <summary>
        /// Returns null when the builder is gone or the point is not found.
        /// </summary>
        public Transform GetAttachmentPoint(string key, bool logError = false)
        {
            Transform node;
            if (_modelBuilder != null && _modelBuilder.GetHardPoint(key, out node, false, logError))
            {
                return node;
            }
            return null;
        }

        public Transform GetModelRoot()
        {
            return _modelRoot;
        }

        public void ResetModelRootRotation()
        {
            _modelRoot.localRotation = _modelRoot_rotation;
        }

        public void HideAttchmentPoint(bool hide, string key)
        {
            if (_modelBuilder != null)
                _modelBuilder.HideAttachment(hide, key);
        }

        public void HideAllAttachment(bool hide)
        {
            if (_modelBuilder != null)
                _modelBuilder.HideAllAttachment(hide);
        }

        /// <summary>
        /// With no hang point the actor's own transform is the parent. An unknown hang point falls
        /// back to the builder's transform. When attach is set, the effect is parented keeping its
        /// local pose; otherwise it is only placed at the parent's world position. Returns the
        /// effect handle, or -1 when no effect was created.
        /// </summary>
        public int PlayEffect(string hangPoint, int effectID, bool attach = true)
        {
            Transform parent = transform;
            if (!string.IsNullOrEmpty(hangPoint))
            {
                if (!_modelBuilder.GetHardPoint(hangPoint, out parent, false, false))
                {
                    parent = _modelBuilder.transform;
                }
            }
            GameEffects.EffectObject effect = GameEffects.GameEffectMgr.Instance.PlayEffect(effectID, 0);
            if (effect != null)
            {
                if (attach)
                {
                    effect.transform.SetParent(parent, false);
                }
                else
                {
                    effect.transform.position = parent.position;
                }
                return effect.Handle;
            }

            return -1;
        }

        /// <summary>
        /// The hang point is always looked up, and the offset is applied in the parent's local
        /// space.
        /// </summary>
        public int PlayEffect(string hangPoint, int effectID, Vector3 offset)
        {
            Transform parent;
            if (!_modelBuilder.GetHardPoint(hangPoint, out parent, false))
            {
                parent = _modelBuilder.transform;
            }
            GameEffects.EffectObject effect = GameEffects.GameEffectMgr.Instance.PlayEffect(effectID, 0);
            if (effect != null)
            {
                effect.transform.SetParent(parent, false);
                effect.transform.localPosition = offset;
                return effect.Handle;
            }

            return -1;
        }

        /// <summary>
        /// Stored for later loads and also applied to the mount component, whether or not it is
        /// active.
        /// </summary>
        public void ShowEffect(EffectQuality quality)
        {
            mEffectQaulity = quality;
            if (_modelBuilder != null)
                _modelBuilder.ShowEffect(mEffectQaulity);
            if (mMountActor != null)
                mMountActor.ShowEffect(mEffectQaulity);
        }

        /// <summary>
        /// The first call creates the camera child and sets the count to 0, which then rises to 1.
        /// Later calls re-enable the camera and add one to the count. Each call moves the actor to
        /// the 3D GUI layer.
        /// </summary>
        public FollowCamera SetFollowCameraRenderTexture(RenderTexture render)
        {
            if (mFollowCamera == null)
            {
                GameObject obj = new GameObject("FollowCamera");
                obj.transform.SetParent(this.transform, false);
                mFollowCamera = obj.AddComponent<FollowCamera>();
                mCameraRefCount = 0;
            }
            else
            {
                mFollowCamera.EnableCamera(true);
            }
            mCameraRefCount++;

            SetLayerMask(SceneDefault.LAYER_3DGUI);
            mFollowCamera.SetRendertexture(render);
            return mFollowCamera;
        }

        /// <summary>
        /// For example, two Set calls give a count of 2. The first disable leaves 1 and keeps the
        /// camera; the second reaches 0, turns the camera off and restores the shadow-cast layer or
        /// 0.
        /// </summary>
        public void DisableFollowCamera()
        {
            mCameraRefCount--;
            if (mCameraRefCount <= 0 && mFollowCamera != null)
            {
                mFollowCamera.EnableCamera(false);
                if (mCastShadow)
                {
                    SetLayerMask(SceneDefault.LAYER_SHADOWCAST);
                }
                else
                {
                    SetLayerMask(0);
                }
            }
        }

        /// <summary>
        /// Does nothing when the layer is unchanged. Otherwise it updates the builder and the mount
        /// component, whether or not the mount is active.
        /// </summary>
        public void SetLayerMask(int layer)
        {
            if (mMaskLayer != layer)
            {
                mMaskLayer = layer;
                if (_modelBuilder != null)
                {
                    _modelBuilder.SetMaskLayer(layer);
                }
                if (mMountActor != null)
                {
                    mMountActor.SetLayerMask(layer);
                }
            }
        }

        public void SetRendererEnable(bool enable)
        {
            if (_modelBuilder != null)
            {
                _modelBuilder.SetRendererEnable(enable);
            }
            if (mMountActor != null)
            {
                mMountActor.SetRendererEnable(enable);
            }
        }

        /// <summary>
        /// Only the active mount is hidden along with the rider's model root.
        /// </summary>
        public void showModel(bool show)
        {
            _modelRoot.gameObject.SetActive(show);
            //关闭坐骑的模型
            if (mActiveMountActor != null)
            {
                mActiveMountActor.showModel(show);
            }
        }
        /// <summary>
        /// Reattaches the load callbacks that OnRecycle detached when the actor is reused.
        /// </summary>
        public void OnRespawn()
        {
            _modelBuilder.SetCallbacks(OnMainAssetLoaded, OnAttachmentLoaded);
        }

        /// <summary>
        /// The callbacks are detached before the builder recycles, so nothing it reports during
        /// recycling reaches this actor.
        /// </summary>
        public void OnRecycle()
        {
            _modelBuilder.SetCallbacks(null, null);
            _modelBuilder.OnRecycle();
        }

        public void FlushLoadQueue()
        {
            _modelBuilder.FlushLoadQueue();
        }
        //查找节点
        public Transform FindNode(string name)
        {
            return _modelBuilder.FindNode(name);
        }

        public void SetPreloadExtendAnimations(bool flag)
        {
            _modelBuilder.SetPreloadExtendAnimations(flag);
        }

        void OnDrawGizmosSelected()
        {
        }

        /// <summary>
        /// Signatures for behaviour tree event callbacks; the second form also carries x and z
        /// values.
        /// </summary>
        public delegate int OnBehaviorTreeEvent(int which, string eventname);
        public delegate int OnBehaviorTreeEvent_2f(int which, string eventname, float x, float z);
    }
}
