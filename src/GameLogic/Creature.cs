/*
 * Implements a game creature on top of CreatureBase. An array of abnormal-condition flags gates
 * walking, casting and mounting. A small array of command layers, main at index 0 and move at
 * index 1, is polled each frame from Update. Skill usages live in a skill module and an attack
 * module that the command and search methods read and write, and network buff records in
 * NetBufferInfo are turned into condition flags, visual effects and Lua callbacks. Command layers
 * exist only after InitialBehaviorTree or CreateMainActionManagerInRuntime, FindPath needs
 * InitNavMeshAgent first, and pooled reuse runs OnRecycle and then OnRespawn.
 */
using GameState;
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using EntityModule;
using Framework;
using ConfigData;
using Loaders;
using AStarPathFinder;
using Common;
using LuaInterface;

namespace GameLogic
{
	/// <summary>
	/// Each instance joins the static sLookup in Awake and OnRespawn and leaves it in OnDestroy.
	/// GetObject resolves an id back to a Creature through that same lookup.
	/// </summary>
	public class Creature :  CreatureBase, IObjectLookupItem
    {
        /// <summary>
        /// mHasAIState is the guard that most AI wrappers below test before touching mAIState.
        /// StartAI calls InitAIState when it is false, and that method is empty in this class.
        /// </summary>
        protected GameState.AI.AIStateManagerBehavior mAIState;
        protected bool mHasAIState;
		/// <summary>
		/// Two-way link written by SetAggressor and SetAttackeder and cleared by RelieveAttack.
		/// mAggressor holds the creature that attacked this one, and mBeAttackeder, set on the
		/// aggressor's side, holds the creature that recorded it as its aggressor.
		/// </summary>
		protected Creature mAggressor;
        protected Creature mBeAttackeder;
		public Creature BeAttackeder
        {
            get
			{
				return mBeAttackeder;
			}
        }
        public bool IsSendJumpActively
        {
            get; set;
        }
		/// <summary>
		/// Reset to 0 in OnRecycle together with the other per-life state.
		/// </summary>
		protected float mHitReactTimestamp;
		const float sHitReactInterval = 0.1f;
		/// <summary>
		/// Time.time of the last collide effect let through by IsEnableCollideEffect. It starts at
		/// 0, so the first read passes as soon as Time.time exceeds the configured interval.
		/// </summary>
		protected float mLastEnableCollideEffect;
		[LuaInterface.NoToLuaAttribute]
		public bool IsEnableCollideEffect {
			get
			{
				// This getter has a side effect: a true result restarts the interval, so at most
				// one collide effect passes per interval even when the getter is read several
				// times.
				float timeinterval = Time.time - mLastEnableCollideEffect;
				// For example, with an interval of 0.2 and the last pass at t = 5.0, a read at 5.1
				// returns false and a read at 5.25 returns true and moves the mark to 5.25.
				if(timeinterval > PerformanceInterface.SkillEffects_CollideEffect_Interval)
				{
					mLastEnableCollideEffect = Time.time;
					return true;
				}
				return false;
			}
		}
		
		
		[AdvancedInspector.Inspect,AdvancedInspector.Group("技能")]
        internal EntityModule.SkillModule mSkillModule;
		[AdvancedInspector.Inspect,AdvancedInspector.Group("技能")]
		internal EntityModule.AttackModule mAttackModule;
        [AdvancedInspector.Inspect, AdvancedInspector.Group("AI")]
        protected EntityModule.AIModule mAIModule;
		/// <summary>
		/// The skill chosen through SetUsableSkill for RunUsableSkill to cast. It is null when
		/// there is no skill module, and RunUsableSkill clears it after each attempt.
		/// </summary>
		public GameState.SkillControl.SkillUsage UsableSkill
		{
			get
			{
				if(mSkillModule == null) return null;
				return mSkillModule.UsableSkill;
			}
		}
        public GameState.AI.AIStateManagerBehavior AIState
        {
            get { return mAIState; }
        }
        /// <summary>
        /// Reads mAIModule directly, so mAIModule must have been assigned before this is called.
        /// </summary>
        public PetAIParams GetAIConfig()
        {
            return mAIModule.mAIConfig;
        }

        [HideInInspector]
        public bool mDamageTaken = false;

        [AdvancedInspector.Group("技能"), AdvancedInspector.Descriptor(Name = "技能碰撞器")]
		public ActorSystem.ActorEasyCollider2D mEasyCollider;

        [LuaInterface.NoToLuaAttribute, AdvancedInspector.Inspect, AdvancedInspector.Group("Modules")]
        public List<IEntityModule> mEntityModules = new List<IEntityModule>();

        /// <summary>
        /// The target is held as a weak CreaturePtr, not as a Creature reference. It is set to
        /// emptyptr in Awake, in OnRecycle and whenever SetCurrentTargetPtr receives an invalid
        /// pointer.
        /// </summary>
        protected CreaturePtr _mCurrentTarget;
        protected ActionSystem.ActionManager mMainActionManager;
        /// <summary>
        /// Pool of extra ActionManager components handed out by GetRuntimeActionManager. It is
        /// created on the first request, and DisableRuntimeActionManager disables all entries
        /// together.
        /// </summary>
        protected List<ActionSystem.ActionManager> mRuntimeActionManager;
        /// <summary>
        /// Indexed by each command's CommandLayer, with its length set by InitialBehaviorTree or
        /// CreateMainActionManagerInRuntime. While it is null, every command accessor returns null
        /// and RunCommand drops requests.
        /// </summary>
        protected GameState.Command.Command[] mCommandLayers;
        protected Framework.SkillRecord mLastSkillUseOnMe;
        protected long mLockTarget;
        protected float mAverageAffectRange;
        /// <summary>
        /// True from CommandDead until OnCommandDeadComplete or OnRecycle clears it.
        /// </summary>
        protected bool mIsDeadCommandRunning;
        protected float mDespawnTime;
        /// <summary>
        /// At most one alarm effect exists at a time, because each ShowAlarm method calls HideAlarm
        /// before creating a new one.
        /// </summary>
        protected GameEffects.EffectObjectBase mAlarmRegion;
        protected bool mSupportCameraAction;
        /// <summary>
        /// Must be true for TweenPunch to do anything, and it defaults to false.
        /// </summary>
        protected bool mSupportTweenPunch;
        /// <summary>
        /// Punch tween on the model root started by TweenPunch. It is killed when a new punch
        /// starts and in OnDestroy, and its completion callback sets it back to null.
        /// </summary>
        protected Tweener RootLocalMoveTweener;
        /// <summary>
        /// Created together with m_NavMeshPathEx by InitNavMeshAgent. AvoidObstacleOnDirection and
        /// FindPath use them without null checks.
        /// </summary>
        protected AvoidObstacleHelper m_avoidHelper;
        protected NavMeshPathEx m_NavMeshPathEx;
        /// <summary>
        /// Created lazily by the stateEffect property. Update ticks it only once it exists.
        /// </summary>
        protected GameState.Effect.StateEffectManager mStateEffect;
        /// <summary>
        /// Self-pointer handed out as ThisWeakPtr. It is created in Awake and OnRespawn and cleaned
        /// in OnDestroy and OnRecycle.
        /// </summary>
        protected CreaturePtr _mWeakPtr;
        const int MaxRuntimeActionManagerCount = 3;
        /// <summary>
        /// Both modules are created on first access through visiblityModule and queueLoadModule,
        /// and they register themselves in mEntityModules at that point.
        /// </summary>
        protected EntityModule.VisiblityModule mVisiblityModule;
        protected EntityModule.QueueLoadModule mQueueLoadModule;
        protected List<uint> mLastWrittenMapWeight = new List<uint>();
        /// <summary>
        /// Added to the billboard node or to the bound-top position in BillBoardPosition, and to
        /// the floating-text node in FloatingTextPosition.
        /// </summary>
        protected Vector3 mBillBoardOffset = Vector3.zero;
        /// <summary>
        /// The value -1 means no skill yet. LastSkillIsAttack treats any value of 0 or less as
        /// having no last skill.
        /// </summary>
        internal int LastUsedSkillID = -1;
        [AdvancedInspector.Group("debug")]
        public float BodySpeedWeight = 100f;
        protected float mFlowStateTime = -1f;
        private Vector3 LastResetPosition = Vector3.zero;
        /// <summary>
        /// Behaviour ids passed as the first Init argument of DeadCommand in DoNormalCommandDead.
        /// The disappear id is used when dispear is true, otherwise the dead id.
        /// </summary>
        protected int mDeadBehavior = 1;
        protected int mDisappearBehavior = 20;
        protected int LockAttackPortIndex = -1;

        /// <summary>
        /// Reads false and ignores writes when there is no shadow node. CommandDead hides the node
        /// and CommandRelive shows it again.
        /// </summary>
        public bool IsShadowNodeVisible
        {
            get
            {
                return mShadowNode != null ? mShadowNode.gameObject.activeSelf : false;
            }

            set
            {
                if (mShadowNode != null)
                    mShadowNode.gameObject.SetActive(value);
            }
        }

        /// <summary>
        /// Backed by the eKickable slot. Setting it goes through SetAbnormalCondition with the
        /// event enabled, so a real change raises OnAbnormalEvent.
        /// </summary>
        public override bool IsKickable
        {
            get
            {
                return mAbnormalConditions[(int)eAbnormalConditions.eKickable];
            }
            set
            {
                SetAbnormalCondition(eAbnormalConditions.eKickable, value);
            }
        }
        
        protected StealthShowType mStealthShowType = StealthShowType.eOther;
        /// <summary>
        /// Stored in the eStealth condition slot. While it is true, IsCulled and SetCull ignore
        /// cull changes and IsHiding reports true.
        /// </summary>
        public bool IsStealth
        {
            get
            {
                return mAbnormalConditions[(int)eAbnormalConditions.eStealth];
            }
            set
            {
                SetAbnormalCondition(eAbnormalConditions.eStealth, value);
            }
        }
        
        //霸体状态
        public override bool IsRestats
        {
            get
            {
                return mAbnormalConditions[(int)eAbnormalConditions.eRestats];
            }
            set
            {
                SetAbnormalCondition(eAbnormalConditions.eRestats, value);
            }
        }   
        
        //能被移动 不限速（derive_speed）
        [LuaInterface.NoToLuaAttribute(Bridge=true)]
        public bool CanWalk
        {
            get
            {
                // Walking needs all seven flags clear: silence, forbid-move, fear, restats,
                // teleported, condition index 10 and dizzy. When this is false, CommandWalk
                // answers eError and OnAbnormalConditionChanged stops the move layer.
                return !mAbnormalConditions[(int)eAbnormalConditions.eSlient]  && 
                       !mAbnormalConditions[(int)eAbnormalConditions.eForbidMove] &&
                       !mAbnormalConditions[(int)eAbnormalConditions.eFear] &&
                       !mAbnormalConditions[(int)eAbnormalConditions.eRestats] &&
                       !mAbnormalConditions[(int)eAbnormalConditions.eTeleported] &&
                       !mAbnormalConditions[10] &&
                       !mAbnormalConditions[(int)eAbnormalConditions.eDizzy];
            }
        }
        
        [LuaInterface.NoToLuaAttribute(Bridge=true)]
        public bool IsWalking
        {
            get
            {
                // Any command in layer 1 counts, not only walks, so the AnyCommandMove started by
                // ServerMove also makes this true.
                return RunningMoveCommand != null;
            }
        }
        
        //能释放技能 包含普通攻击
        public bool CanUseSkill
        {
            get
            {
                // Unlike CanWalk, forbid-move, fear and dizzy do not block casting here.
                // IsSkillUsable weighs forbid-move and fear separately through the skill's
                // specialBuffCond.
                return !mAbnormalConditions[(int)eAbnormalConditions.eSlient] &&
                       !mAbnormalConditions[(int)eAbnormalConditions.eRestats] &&        
                       !mAbnormalConditions[(int)eAbnormalConditions.eTeleported] &&
                       !mAbnormalConditions[10];
            }
        }

        public bool CanMount
        {
            get
            {
                // Same checks as CanWalk except that dizzy is not tested.
                return !mAbnormalConditions[(int)eAbnormalConditions.eSlient] &&
                       !mAbnormalConditions[(int)eAbnormalConditions.eForbidMove] &&
                       !mAbnormalConditions[(int)eAbnormalConditions.eFear] &&
                       !mAbnormalConditions[(int)eAbnormalConditions.eRestats] &&
                       !mAbnormalConditions[(int)eAbnormalConditions.eTeleported] &&
                       !mAbnormalConditions[10];
            }
        }
        
        //被传送
        public bool IsTeleporting
        {
            get
            {
                return mAbnormalConditions[(int)eAbnormalConditions.eTeleported];
            }
        }
        //此Actor是否为某类型的怪物
        public bool IsEntityOf(eEntityType et)
        {
            // Compares against mObjectType, which OnCreate sets from its type argument.
            return mObjectType == (int)et;
        }
        [HideInInspector]
		public override long CurrentTargetHandle
		{
			get
			{
                // The value 0 stands for no target, which matches SetCurrentTarget(long), where
                // handle 0 clears the target.
                if(CurrentTarget != null)
                    return CurrentTarget.Handle;
				return 0;
			}
		}

        public Creature CurrentTarget
        {
            get
            {
                if(CurrentTargetPtr != null)
                {
                    return _mCurrentTarget.Object;
                }
                return null;
            }
        }

        public virtual CreaturePtr CurrentTargetPtr
        {
            get { return _mCurrentTarget; }
        }
        
        /// <summary>
        /// A handle that EntityManager cannot resolve clears the target just as 0 does, so a stale
        /// handle does not keep the old target.
        /// </summary>
        public override void SetCurrentTarget(long handle, bool postMessage = true)
		{
			if(handle == 0)
			{
				SetCurrentTarget(null, postMessage);
			}
			else
			{
				Creature target = null;
				if(EntityManager.Instance.FindEntity(handle,out target))
				{
					SetCurrentTarget(target, postMessage);
				}
				else
				{
					SetCurrentTarget(null, postMessage);
				}
			}
		}

		/// <summary>
		/// Converts a creature to its weak pointer, and null to CreaturePtr.emptyptr, before both
		/// go through the validity check in SetCurrentTargetPtr.
		/// </summary>
		public void SetCurrentTarget(Creature value,bool postMessage = true)
		{
            if(value == null)
            {
                SetCurrentTargetPtr(CreaturePtr.emptyptr, postMessage);
            }
            else
            {
                SetCurrentTargetPtr(value.ThisWeakPtr, postMessage);
            }
        }

        public virtual void SetCurrentTargetPtr(CreaturePtr value, bool postMessage = true)
        {
            // An invalid pointer clears the target. postMessage is not used in this method.
            if(!value.IsVaild)
            {
                _mCurrentTarget = CreaturePtr.emptyptr;
                return;
            }
            if (_mCurrentTarget != value)
            {
                _mCurrentTarget = value;
            }
        }

        #region command
        /// <summary>
        /// Null until InitialBehaviorTree or CreateMainActionManagerInRuntime adds the component.
        /// SetupActionManager uses it without a check.
        /// </summary>
        public ActionSystem.ActionManager MainActionManager
        {
            get { return mMainActionManager; }
        }

        public GameState.Command.Command CurrentMainCommand
        {
            get
            {
                if (mCommandLayers == null)
                    return null;
                // Layer 0 holds the main command and layer 1 the move command. Callers assume that
                // layout.
                return mCommandLayers[0];
            }
        }

        /// <summary>
        /// Null both when nothing is running and when the running main command is not a
        /// CastSkillBase.
        /// </summary>
        public GameState.Command.CastSkillBase RunningSkillCommand
        {
            get { return RunningMainCommand as GameState.Command.CastSkillBase; }
        }

        public override GameState.Command.Command RunningMainCommand
        {
            get
            {
                GameState.Command.Command command = CurrentMainCommand;
                if (command == null)
                    return null;
                // A main command that is ready for the next command counts as finished for
                // callers, even while it still sits in layer 0.
                if (command.IsReadyForNextCommand)
                    return null;
                return command;
            }
        }

        public GameState.Command.Command RunningMoveCommand
        {
            get
            {
                // A single-layer setup has no move layer.
                if (mCommandLayers == null || mCommandLayers.Length <= 1)
                    return null;
                return mCommandLayers[1];
            }
        }

        [LuaInterface.NoToLuaAttribute(Bridge = true)]
        public bool IsRunningMainCommand
        {
            get { return RunningMainCommand != null; }
        }

        [LuaInterface.NoToLuaAttribute(Bridge = true)]
        public bool IsRunningMoveCommand
        {
            get { return RunningMoveCommand != null; }
        }

        [LuaInterface.NoToLuaAttribute(Bridge = true)]
        public int RunningMainCommandType
        {
            get
            {
                // The value -1 means no main command is running, including one that is ready for
                // the next command.
                if (RunningMainCommand == null)
                    return -1;
                return (int)RunningMainCommand.CommandType;
            }
        }
        #endregion

        public override Transform BodyTransform
        {
            get
            {
                // Without an actor, the creature's own transform stands in for the body, and
                // ModelRoot does the same for the model root.
                if (!m_hasActor)
                    return ThisTransform;
                return m_actor.GetBodyTransform();
            }
        }

        public override Transform ModelRoot
        {
            get
            {
                if (!m_hasActor)
                    return ThisTransform;
                return m_actor.GetModelRoot();
            }
        }

        public override Vector3 BillBoardPosition
        {
            get
            {
                // Without a billboard node, the top of the capsule is used. For example, a
                // creature at y = 0 with capsule height 2 and offset (0, 0.5, 0) gets a billboard
                // at y = 2.5.
                if (mBillBoardNode == null)
                    return GetBoundTop() + mBillBoardOffset;
                return mBillBoardNode.position + mBillBoardOffset;
            }
        }

        public override Vector3 FloatingTextPosition
        {
            get
            {
                // The fallback is BillBoardPosition, which already includes mBillBoardOffset, so
                // the offset is not added a second time.
                if (mFloatingTextNode == null)
                    return BillBoardPosition;
                return mFloatingTextNode.position + mBillBoardOffset;
            }
        }

		[AdvancedInspector.Inspect, AdvancedInspector.Group("技能")]
		[AdvancedInspector.Descriptor(Name = "上一个在我身上使用的技能")]
		[LuaInterface.NoToLuaAttribute]
		public Framework.SkillRecord LastSkillUseOnMe
		{
			get
			{
                if (mLastSkillUseOnMe != null)
                {
                    if(mLastSkillUseOnMe.skillID == 0)
                    {
                        //invalid
                        return null;
                    }
                    
					// A record older than one second of Time.time counts as stale and is hidden.
					if(Time.time - mLastSkillUseOnMe.timestamp > 1)
					{
                        //uninterested
						return null;
					}
					return mLastSkillUseOnMe;
				}
				return null;
			}
		}

		public void SetLastSkillUseOnMe(long h, int sid, int aid, float _x, float _z)
		{
            // The record is allocated once and then overwritten in place. It is returned to its
            // pool in OnDestroy.
            if (mLastSkillUseOnMe == null)
            {
                mLastSkillUseOnMe = Framework.SkillRecord.Create(h, sid, aid, _x, _z);
            }
            else
            {
                mLastSkillUseOnMe.Set(h, sid, aid, _x, _z);
            }
		}

        [HideInInspector]
        public virtual float AttackSpeed
        {
            get { return 0f; }
        }

        /// <summary>
        /// These base values are 0. IsSkillUsable passes HP and MP to CheckCost, so in this class
        /// every cost check sees zero HP and MP.
        /// </summary>
        public virtual ulong HP
        {
            get { return 0; }
        }

        public virtual ulong MAXHP
        {
            get { return 0; }
        }

        public virtual uint MP
        {
            get { return 0; }
        }

        public virtual float HPRatio
        {
            // With MAXHP 0, as in the base class, this becomes 0/0 in double, which gives NaN.
            get { return (float)((double)HP / (double)MAXHP); }
        }

        public virtual int BodyID
        {
            get { return 0; }
        }

        public bool SupportCameraAction
        {
            get { return mSupportCameraAction; }
            set { mSupportCameraAction = value; }
        }

        /// <summary>
        /// Without a skill module the method returns true, so the creature reports that it is in
        /// common cooldown.
        /// </summary>
        public virtual bool IsInCommonCD()
        {
            if (mSkillModule == null)
                return true;
            return mSkillModule.IsInCommonCD(CommonCD);
        }

        public float CommonCD
        {
            // The common cooldown is attack speed plus 0.01 seconds, so it is never exactly zero
            // even when AttackSpeed is 0.
            get { return AttackSpeed + 0.01f; }
        }

        public virtual void SetCastBar(float timeout)
        {
        }

        /// <summary>
        /// _mHasHUD prevents linking a second HUD. It is set before LinkActor, so it stays set
        /// whatever LinkActor returns.
        /// </summary>
        protected override void CreateHUD()
        {
            if (_mHasHUD)
                return;
            _mHasHUD = true;
            _mHudHP = HUDCanvas.LinkActor(this, mHUDPrefabIndex);
            VELNOZO.HUDCanvasConditionConfig.Instance.RefreshHUDCondition(this);
        }

        /// <summary>
        /// Joins sLookup before base.Awake runs, then starts with an empty target and a fresh weak
        /// pointer.
        /// </summary>
        protected override void Awake()
        {
            sLookup.OnAwake(this);
            base.Awake();
            _mCurrentTarget = CreaturePtr.emptyptr;
            _mWeakPtr = new CreaturePtr(this);
        }

        /// <summary>
        /// State effects update before commands each frame, and command polling is skipped until
        /// command layers exist.
        /// </summary>
        protected virtual void Update()
        {
            if (mStateEffect != null)
                mStateEffect.OnUpdate();
            if (mCommandLayers != null)
                OnCommandUpdate();
        }

        /// <summary>
        /// Leaves sLookup first, then shuts down the AI, returns the pooled skill record, kills the
        /// punch tween and cleans the weak pointer before the base cleanup and coroutine stop
        /// finish.
        /// </summary>
        protected override void OnDestroy()
        {
            sLookup.OnDestroy(this);
            // Tested with Unity object truthiness instead of mHasAIState, so a destroyed AI
            // component is skipped.
            if (mAIState)
                mAIState.FiniAI();
            if (mLastSkillUseOnMe != null)
                PoolAbleObject<Framework.SkillRecord>.Recycle(mLastSkillUseOnMe);
            if (RootLocalMoveTweener != null)
                RootLocalMoveTweener.Kill(false);
            // Cleaning the weak pointer makes CreaturePtr copies held by other creatures invalid,
            // not dangling.
            if (_mWeakPtr != null)
                _mWeakPtr.Clean();
            StopAllCoroutines();
            base.OnDestroy();
        }

        /// <summary>
        /// Stores the handle as a long and as its decimal string. SetAggressor sends StringHandle
        /// with the CREATURE_AGGRESSOR message.
        /// </summary>
        public void OnCreate(long handle, int type)
        {
            mHandle = handle;
            StringHandle = handle.ToString();
            mObjectType = type;
        }

        #region ai
        [LuaInterface.NoToLuaAttribute]
        public string CurrentAIState
        {
            get
            {
                // Null when the AI was never created, is disabled, or has no current manager.
                if (!mHasAIState || !mAIState.enabled)
                    return null;
                if (mAIState.CurrentAIManager == null)
                    return null;
                return mAIState.CurrentAIManager.CurrentStateName;
            }
        }

        [LuaInterface.NoToLuaAttribute(Bridge = true)]
        public void PauseAI()
        {
            if (mHasAIState)
                mAIState.PauseAI();
        }

        [LuaInterface.NoToLuaAttribute(Bridge = true)]
        public void StopAI()
        {
            if (mHasAIState)
                mAIState.StopAI();
        }

        /// <summary>
        /// OnEntityEvent with code 0 is raised even when the AI is already disabled, and the
        /// manager index is then -1. When enabled, the index is read before StopAI, so it names the
        /// manager that was running.
        /// </summary>
        public void LuaStopAI(eAIStopReason reason)
        {
            if (!mHasAIState)
                return;
            if (mAIState.enabled)
            {
                int managerIndex = mAIState.CurrentAIManagerIndex;
                mAIState.StopAI();
                this.OnEntityEvent(0, (int)reason, managerIndex);
            }
            else
            {
                this.OnEntityEvent(0, (int)reason, -1);
            }
        }

        /// <summary>
        /// Reports the current manager index without stopping anything. It reads mAIState directly,
        /// so the AI must already exist.
        /// </summary>
        public void NotiyLuaAI(eAIStopReason reason)
        {
            int managerIndex = mAIState.CurrentAIManagerIndex;
            this.OnEntityEvent(0, (int)reason, managerIndex);
        }

        /// <summary>
        /// Reports the caller-supplied machine index. When the AI is absent or disabled, it neither
        /// stops nor notifies.
        /// </summary>
        public void LuaStopAI(eAIStopReason reason, int machineindex)
        {
            if (mHasAIState && mAIState.enabled)
            {
                mAIState.StopAI();
                this.OnEntityEvent(0, (int)reason, machineindex);
            }
        }

        [LuaInterface.NoToLuaAttribute(Bridge = true)]
        public void ResumeAI()
        {
            if (mHasAIState)
                mAIState.ResumeAI();
        }

        [LuaInterface.NoToLuaAttribute(Bridge = true)]
        public virtual bool StartAI(string name, int index = -1)
        {
            if (!mHasAIState)
                InitAIState();
            if (string.IsNullOrEmpty(name))
                name = "idle";
            if (index >= 0)
                mAIState.ChangeManager(index, true);
            return mAIState.StartAI(name);
        }

        [LuaInterface.NoToLuaAttribute(Bridge = true)]
        public virtual void SetAIOption(int index, int key, int value)
        {
            if (!mHasAIState)
                return;
            mAIState.SetAIOption(index, key, value);
        }

        [LuaInterface.NoToLuaAttribute]
        public void SetAIPreferedTargetID(int type, int[] ids)
        {
            if (mHasAIState)
                mAIState.SetPreferedTargetID(ids);
        }

        public void SetPreferedTargetID(int[] ids)
        {
            if (mHasAIState)
                mAIState.SetPreferedTargetID(ids);
        }

        public void SetSeekOnlyPreferedTarget(bool value)
        {
            if (mHasAIState)
                mAIState.SetSeekOnlyPreferedTarget(value);
        }

        protected virtual void InitAIState()
        {
        }

        /// <summary>
        /// Returns the running manager index or -1. It reads mAIState directly, so the AI must
        /// exist.
        /// </summary>
        public int HasAIModuleRunning()
        {
            if (mAIState.enabled)
                return mAIState.CurrentAIManagerIndex;
            return -1;
        }

        public GameState.AI.AIStateManager.eAIExectureState GetAIExectureState(out int index)
        {
            // The disabled case and the no-manager case both report eNotRunning with index -1.
            if (!mHasAIState || !mAIState.enabled)
            {
                index = -1;
                return GameState.AI.AIStateManager.eAIExectureState.eNotRunning;
            }
            if (mAIState.CurrentAIManager == null)
            {
                index = -1;
                return GameState.AI.AIStateManager.eAIExectureState.eNotRunning;
            }
            index = mAIState.CurrentAIManagerIndex;
            return mAIState.CurrentAIManager.AIExectureState;
        }

        public virtual void EnterServerAIState(byte AIType, long target, int extra0)
        {
        }

        public virtual void LeaveServerAIState(byte AIType)
        {
        }

        [LuaInterface.NoToLuaAttribute]
        public virtual void SetAIChase(string name)
        {
        }
        #endregion

        #region body
        [LuaInterface.NoToLuaAttribute(Bridge = true)]
        public override void ChangeBody(int bodyID)
        {
            base.ChangeBody(bodyID);
            SetupCharacterController(bodyID);
        }

        [LuaInterface.NoToLuaAttribute(Bridge = true)]
        public override void ChangeBodyPart(ActorSystem.eBodyParts part, int partID)
        {
            // Parts listed in m_invisbleOutfit are not applied, so SetOutfitInVisible keeps them
            // hidden through later part changes.
            if (!IsOutfitVisible((int)part))
                return;
            base.ChangeBodyPart(part, partID);
        }

        [LuaInterface.NoToLuaAttribute(Bridge = true)]
        public override void RemoveBodyPart(ActorSystem.eBodyParts part)
        {
            base.RemoveBodyPart(part);
        }

        [LuaInterface.NoToLuaAttribute]
        public virtual void OnBodyPartChanged(ActorSystem.AttachmentSlot slot, bool changeSkeleton)
        {
            // Part swaps that keep the skeleton need no animator or attachment-point refresh.
            if (!changeSkeleton)
                return;
            List<int> restoreList = EntityManager.Instance.RestoreAnimationWhenChangeBody;
            // Animator choice after a skeleton change: an animation on the restore list wins, then
            // the default animation, then animator 1 while a move command runs.
            if (restoreList.Contains(m_actor.ModelAniamtionID))
            {
                m_actor.SetAnimator(m_actor.ModelAniamtionID, false);
            }
            else if (mDefaultAnimationID > 0)
            {
                m_actor.SetAnimator(mDefaultAnimationID, false);
            }
            else if (RunningMoveCommand != null)
            {
                m_actor.SetAnimator(1, false);
            }
            mBillBoardNode = m_actor.GetAttachmentPoint(EntityDefines.HP_TAG_BILLBOARD, false);
            mFloatingTextNode = m_actor.GetAttachmentPoint(EntityDefines.HP_FLOATING_TEXT, false);
            // The attachment points must be re-read after the skeleton swap, before buff visuals
            // are reapplied to the new body.
            RevisitBuffer(false);
        }

        [LuaInterface.NoToLuaAttribute]
        public ActorSystem.ActorEasyCollider2D InitActorEasyCollider2D()
        {
            // The collider is added once, and later calls return the same component.
            if (mEasyCollider == null)
                mEasyCollider = gameObject.AddComponent<ActorSystem.ActorEasyCollider2D>();
            return mEasyCollider;
        }

        [LuaInterface.NoToLuaAttribute]
        public virtual CapsuleCollider InitCharacterController()
        {
            if (_mCharacterController == null)
                _mCharacterController = gameObject.AddComponent<CapsuleCollider>();
            _mCharacterController.center = new Vector3(0f, 1f, 0f);
            return _mCharacterController;
        }
        #endregion

        [LuaInterface.NoToLuaAttribute]
        public void SendStopMoveToServer()
        {
            GridMap gridMap = GridMap.Instance;
            Vector3 position = ThisTransform.position;
            SendMoveToServer(position, position, true);
        }

        [LuaInterface.NoToLuaAttribute]
        public void SendMoveToServer(Vector3 src, Vector3 target, bool stopMove)
        {
            EntityUtils.SendMoveToServer(this, src, target, stopMove);
        }

        protected override void DespawnSelf(float delay = 0f)
        {
            // Leaves the AI team before despawning, and the entity pool receives the same delay.
            GameState.AI.AITeam.UnRegister(TeamID, this);
            DODespawnSelf(delay);
            PoolSystem.EntityPool.FreeEntity(this, delay);
        }

        protected override void DespawnSelfImmediate()
        {
            // Immediate variant: it leaves the AI team and then calls DeleteSelf instead of
            // freeing the entity to EntityPool.
            GameState.AI.AITeam.UnRegister(TeamID, this);
            DODespawnSelfImmediate();
            DeleteSelf();
        }

        public override Vector3 GetHitMassCenter()
        {
            // mHitMassCenter is an offset in world axes, added without applying the creature's
            // rotation.
            return ThisTransform.position + mHitMassCenter;
        }

        #region skill usage
        public void UpdateSkillUsageCDTime(int SkillID, int cdtime)
        {
            // The new cooldown passes through GetCDTimeMSECWithLatency. An unknown skill only logs
            // an error and changes nothing.
            GameState.SkillControl.SkillUsage usage = null;
            mSkillModule.SkillUseInfo.TryGetValue(SkillID, out usage);
            if (usage != null)
                usage.CDTime = skillconfig.GetCDTimeMSECWithLatency(cdtime);
            else
                Debug.LogErrorFormat("UpdateSkillUsageCDTime not found skill {0}", SkillID);
        }

        [LuaInterface.NoToLuaAttribute]
        public float GetSkillUsageCDTime(int SkillID)
        {
            GameState.SkillControl.SkillUsage usage = null;
            mSkillModule.SkillUseInfo.TryGetValue(SkillID, out usage);
            if (usage != null)
                return usage.CDTime;
            return -1f;
        }

        [LuaInterface.NoToLuaAttribute]
        public GameState.SkillControl.SkillUsage GetSkillUsage(int SkillID)
        {
            GameState.SkillControl.SkillUsage usage = null;
            mSkillModule.SkillUseInfo.TryGetValue(SkillID, out usage);
            if (usage != null)
                return usage;
            return null;
        }

        [LuaInterface.NoToLuaAttribute]
        public void UpdateSkillUsageEnable(int SkillID, bool enabled)
        {
            GameState.SkillControl.SkillUsage usage = null;
            // An unknown id only logs an error. The usage keeps its previous enabled state in that
            // case.
            mSkillModule.SkillUseInfo.TryGetValue(SkillID, out usage);
            if (usage != null)
                usage.enabled = enabled;
            else
                Debug.LogErrorFormat("UpdateSkillUsageEnable not found skill {0}", SkillID);
        }

        [LuaInterface.NoToLuaAttribute]
        public void UpdateSkillUsageLevel(int SkillID, byte SkillLevel, int cdtime)
        {
            GameState.SkillControl.SkillUsage usage = null;
            mSkillModule.SkillUseInfo.TryGetValue(SkillID, out usage);
            if (usage != null)
            {
                usage.Level = SkillLevel;
                usage.CDTime = skillconfig.GetCDTimeMSECWithLatency(cdtime);
            }
            else
            {
                Debug.LogErrorFormat("UpdateSkillUsageLevel not found skill {0}", SkillID);
            }
        }

        [LuaInterface.NoToLuaAttribute]
        public GameState.SkillControl.SkillUsage SetupSkillUsage(int SkillID, int skillLevel, int cdtime, bool usable, SkillSlotType slotType = SkillSlotType.eAttack)
        {
            // The skill module is created on first use. A missing config returns null before
            // useInfo is touched. A usage is created and registered only the first time its id is
            // seen, so slotType and priority keep their first values, while level, enabled and
            // harm type are rewritten on every call.
            if (mSkillModule == null)
                mSkillModule = new EntityModule.SkillModule();
            Dictionary<int, GameState.SkillControl.SkillUsage> useInfo = mSkillModule.SkillUseInfo;
            GameState.SkillControl.SkillUsage usage = null;
            useInfo.TryGetValue(SkillID, out usage);
            skillconfig config = UnityCommon.Singleton<GameState.SkillModel>.Instance().GetSkill(SkillID, true);
            if (config == null)
                return null;
            if (usage == null)
            {
                usage = GameState.SkillControl.CreateSkillUsage(config, null);
                useInfo.Add(SkillID, usage);
                usage.slotType = slotType;
                usage.priority = config.AIPriority;
            }
            // The cooldown changes only for a positive level. A cdtime of 0 takes the config value
            // at index level − 1, so level 1 reads entry 0, and a nonzero cdtime goes through
            // GetCDTimeMSECWithLatency.
            if (skillLevel > 0)
            {
                if (cdtime == 0)
                    usage.CDTime = config.GetCDTimeWithLatency(skillLevel - 1);
                else
                    usage.CDTime = skillconfig.GetCDTimeMSECWithLatency(cdtime);
            }
            // The cast to byte wraps values above 255; for example, 256 becomes 0.
            usage.Level = (byte)skillLevel;
            usage.enabled = usable;
            if (config.IsHarmSkill)
                usage.type = GameState.SkillControl.SkillType.eHarmful;
            else
                usage.type = GameState.SkillControl.SkillType.eHelpful;
            return usage;
        }

        [LuaInterface.NoToLuaAttribute(Bridge = true)]
        public void RemoveSkillUsage(int skillId)
        {
            if (mSkillModule == null)
                return;
            GameState.SkillControl.SkillUsage usage = null;
            if (mSkillModule.SkillUseInfo.TryGetValue(skillId, out usage))
            {
                if (usage.slotType == SkillSlotType.eAttack)
                    mAttackModule.mNormalAttackIDList.Remove(skillId);
                mSkillModule.SkillUseInfo.Remove(skillId);
            }
        }

        [LuaInterface.NoToLuaAttribute]
        public void InitNormalAttack(List<int> list)
        {
            // Replaces the attack module. The list reference is stored as given, so later changes
            // to it by the caller show up in the module.
            mAttackModule = new EntityModule.AttackModule();
            mAttackModule.mNormalAttackIDList = list;
        }

        [LuaInterface.NoToLuaAttribute]
        public void OnSkillUse_START(int ID, float time, bool withCommonCD = true)
        {
            GameState.SkillControl.SkillUsage usage = null;
            // An unknown id returns early, before the common cooldown, the attack combo or the
            // rotation is touched.
            if (!mSkillModule.SkillUseInfo.TryGetValue(ID, out usage))
                return;
            // Condition 12 skips recording the use time, except for skillClass 0 skills, which
            // always record it and so still go on cooldown.
            bool skipCD = GetAbnormalCondition(12);
            if (!skipCD || usage.config.skillClass == 0)
                usage.LastUseTime = time;
            // withCommonCD also stamps the module-wide last-use time that IsInCommonCD compares
            // against CommonCD.
            if (withCommonCD)
                mSkillModule.SetLastUseTime(time);
            mAttackModule.CheckAndMarkUseNormalAttack(ID);
            // Advances the in-order rotation only after an eSkill is cast. The index wraps to 0
            // after the last entry, e.g. with a length of 3 the index goes 0→1→2→0.
            if (mSkillModule.UseSkillInOrder != null && usage.slotType == SkillSlotType.eSkill && IsSkillUsable(usage, false))
            {
                if (mSkillModule.UseSkillInOrderIndex == mSkillModule.UseSkillInOrder.Length - 1)
                    mSkillModule.UseSkillInOrderIndex = 0;
                else
                    mSkillModule.UseSkillInOrderIndex++;
            }
            OnSkillUseSuccess(ID);
        }

        [LuaInterface.NoToLuaAttribute]
        public void OnSkillUse_END(int ID, float time, bool withCommonCD)
        {
            if (mSkillModule == null)
                return;
            GameState.SkillControl.SkillUsage usage = null;
            if (mSkillModule.SkillUseInfo.TryGetValue(ID, out usage))
            {
                if (withCommonCD)
                    mSkillModule.SetLastUseTime(time);
                // A zero end time marks a cancelled or instant end, which resets the normal-attack
                // combo queue for this skill.
                if (time == 0f)
                    mAttackModule.CheckAndResetNormalAttackQueue(ID);
            }
        }

        [LuaInterface.NoToLuaAttribute]
        public void SetCommonCDOffset(float time)
        {
            mSkillModule.SetCommonCDOffset(time);
        }
        #endregion

        #region navigation
        [LuaInterface.NoToLuaAttribute]
        public NavMeshPathEx NavMeshPathEx
        {
            get { return m_NavMeshPathEx; }
        }

        [LuaInterface.NoToLuaAttribute]
        public void InitNavMeshAgent()
        {
            if (m_avoidHelper == null)
            {
                m_avoidHelper = new AvoidObstacleHelper(this);
                m_NavMeshPathEx = new NavMeshPathEx();
            }
        }

        [LuaInterface.NoToLuaAttribute]
        public AvoidResult AvoidObstacleOnDirection(Vector3 direction, out Vector3 position, out float distance)
        {
            // Needs InitNavMeshAgent first, because m_avoidHelper is null until then.
            return m_avoidHelper.AvoidObstacleOnDirection(direction, out position, out distance);
        }

        [LuaInterface.NoToLuaAttribute(Bridge = true)]
        public bool FindPath(Vector3 target)
        {
            // The path is written into m_NavMeshPathEx and its cursor is reset afterwards.
            // InitNavMeshAgent must have run first, or m_NavMeshPathEx is null.
            bool found = UnityEngine.AI.NavMesh.CalculatePath(ThisTransform.position, target, UnityEngine.AI.NavMesh.AllAreas, m_NavMeshPathEx.Path);
            m_NavMeshPathEx.ResetPath();
            return found;
        }
        #endregion

        #region behavior
        [LuaInterface.NoToLuaAttribute]
        public ActionSystem.ActionManager InitialBehaviorTree(int count)
        {
            // A count of 0 or less leaves layers and manager untouched and returns null. Otherwise
            // each call allocates a new, empty layer array, while the ActionManager component is
            // added only once.
            if (count <= 0)
                return null;
            mCommandLayers = new GameState.Command.Command[count];
            if (mMainActionManager == null)
                mMainActionManager = gameObject.AddComponent<ActionSystem.ActionManager>();
            return mMainActionManager;
        }

        [LuaInterface.NoToLuaAttribute]
        public bool HasBehaviorTree()
        {
            if (mMainActionManager == null)
                return false;
            return true;
        }

        [LuaInterface.NoToLuaAttribute]
        public ActionSystem.ActionManager SetupActionManager(int btype, int behaviorid)
        {
            ActionSystem.ActionSystemConfig systemConfig = UnityCommon.Singleton<ActionSystem.ActionSystemConfig>.Instance();
            common_behavior_config behavior = ((RawDataDictionary<int, common_behavior_config>)systemConfig.commonBehaviorConfig).Get(behaviorid, true);
            if (behavior == null)
            {
                Debug.LogErrorFormat("unable to load behavoir {0} {1}", btype, behaviorid);
                return null;
            }
            ActionSystem.ActionManager manager = MainActionManager;
            manager.DisableAction(false);
            ActionSystem.ActionSystemConfig.SetupCommon(manager, behavior);
            return manager;
        }

        [LuaInterface.NoToLuaAttribute]
        public ActionSystem.ActionManager SetupBuffer(int btype, buffconfig config)
        {
            BehaviorActionConfig actionConfig = UnityCommon.Singleton<BehaviorActionConfig>.Instance();
            if (config == null)
                return null;
            return SetupActionManager(btype, config.behavior);
        }

        [LuaInterface.NoToLuaAttribute]
        public bool DoBehavior(int btype, int behaviorid)
        {
            ActionSystem.ActionManager manager = SetupActionManager(btype, behaviorid);
            if (manager == null)
                return false;
            manager.EnableAction();
            return true;
        }

        public void CreateMainActionManagerInRuntime(int count)
        {
            if (mCommandLayers == null)
                mCommandLayers = new GameState.Command.Command[count];
            if (mMainActionManager == null)
                mMainActionManager = gameObject.AddComponent<ActionSystem.ActionManager>();
        }

        public void DisableRuntimeActionManager()
        {
            if (mRuntimeActionManager == null)
                return;
            for (int i = 0; i < mRuntimeActionManager.Count; i++)
            {
                mRuntimeActionManager[i].DisableAction(false);
            }
        }

        public ActionSystem.ActionManager GetRuntimeActionManager(int tag = 0)
        {
            ActionSystem.ActionManager manager = null;
            if (mRuntimeActionManager == null)
            {
                mRuntimeActionManager = new List<ActionSystem.ActionManager>();
                manager = gameObject.AddComponent<ActionSystem.ActionManager>();
                mRuntimeActionManager.Add(manager);
            }
            else
            {
                // While scanning, the manager with the smallest EnableTime is tracked as the
                // eviction candidate in case every manager is running.
                ActionSystem.ActionManager oldest = null;
                float oldestTime = float.MaxValue;
                for (int i = 0; i < mRuntimeActionManager.Count; i++)
                {
                    manager = mRuntimeActionManager[i];
                    // Any manager that is not running is handed back at once, so idle managers are
                    // reused before a new component is added.
                    if (manager.CurrentActionStatus != ActionSystem.ActionStatus.Running)
                        return manager;
                    if (manager.EnableTime < oldestTime)
                    {
                        oldestTime = manager.EnableTime;
                        oldest = manager;
                    }
                }
                // The pool can grow to MaxRuntimeActionManagerCount + 1 managers, because the
                // check runs before the add: with 3 as the limit, a fourth is still created when
                // Count is 3. After that the longest-running one, the one with the smallest
                // EnableTime, is disabled and reused.
                if (mRuntimeActionManager.Count <= MaxRuntimeActionManagerCount)
                {
                    manager = gameObject.AddComponent<ActionSystem.ActionManager>();
                    mRuntimeActionManager.Add(manager);
                }
                else
                {
                    oldest.DisableAction(false);
                    manager = oldest;
                }
            }
            manager.CommandTag = tag;
            return manager;
        }
        #endregion

        #region commands
        public virtual void RunCommand(GameState.Command.Command command)
        {
            // Without InitialBehaviorTree or CreateMainActionManagerInRuntime there are no layers,
            // and every command request is silently dropped.
            if (mCommandLayers == null)
                return;
            // Whatever occupies the target layer is stopped first, with the new command passed as
            // the stopper, so only one command ever lives in a layer.
            StopCommand(command.CommandLayer, command);
            if (command != null)
            {
                // The layer index comes from the command itself, so a CommandLayer at or beyond
                // the array length fails here.
                mCommandLayers[command.CommandLayer] = command;
                // OnAwake runs after the command is stored, so it already sees itself as the
                // current command of its layer.
                command.OnAwake();
            }
        }

        protected virtual bool RunWalkCommand(Vector3 target, int animatorID = 1)
        {
            // The path is computed from the terrain-projected target, but the command keeps the
            // original target.
            if (FindPath(PhysicsUtil.GetTerrainPosition(target)))
            {
                GameState.Command.WalkNavMeshCommand command = GameState.Command.WalkNavMeshCommand.Create();
                command.Init(this, 105, 1, target);
                RunCommand(command);
                return true;
            }
            return false;
        }

        protected virtual void OnCommandUpdate()
        {
            // Layers are polled in index order, so the main command (layer 0) updates before the
            // move command (layer 1) each frame. A finished command's slot is cleared before
            // OnEnd/OnComplete run, so a command started from those callbacks lands in a free slot
            // and is not despawned here.
            if (mCommandLayers == null)
                return;
            for (int i = 0; i < mCommandLayers.Length; i++)
            {
                GameState.Command.Command command = mCommandLayers[i];
                if (command == null)
                    continue;
                // Update is called once per occupied layer per frame. Only eFail and eSuccess end
                // a command, and any other state keeps it in its slot.
                GameState.Command.eCommandState state = command.Update();
                if (state == GameState.Command.eCommandState.eFail || state == GameState.Command.eCommandState.eSuccess)
                {
                    mCommandLayers[i] = null;
                    command.OnEnd();
                    command.OnComplete();
                    command.Despawn();
                }
            }
        }

        public virtual bool CommandTeleportDistance(Vector3 dst, int skid, int bid, float kickout, ref float x, ref float z)
        {
            if (GetKickable(dst, kickout, ref x, ref z))
                return CommandTeleport(x, z, skid, bid, -1, false);
            return false;
        }

        public virtual bool GetKickable(Vector3 dst, float kickout, ref float x, ref float z)
        {
            if (!IsKickable)
                return false;
            Vector3 result;
            if (!Helpers.MapHelper.PushOrPullPosition(ThisTransform.position, dst, kickout, true, out result))
                return false;
            x = result.x;
            z = result.z;
            return true;
        }

        public virtual bool CommandTeleport(float x, float y, int extraid, int bid, int dir, bool isTeleportPoint = false)
        {
            SetAbnormalCondition(eAbnormalConditions.eTeleported, true);
            GameState.Command.TeleportCommand command = GameState.Command.TeleportCommand.Create();
            command.Init(this, bid, 0, new Vector3(x, 0f, y), extraid, dir, isTeleportPoint);
            RunCommand(command);
            return true;
        }

        public virtual bool CommandBeCapture(int bid, float killTime = 1f)
        {
            GameState.Command.AnyCommand command = GameState.Command.AnyCommand.Create();
            command.Init(this, bid, 0, 0);
            RunCommand(command);
            return true;
        }

        public virtual void OnCommandTeleportComplete()
        {
            Framework.StorySystem.Instance.SetStoryState(Framework.StorySystem.eStoryState.eSuccess);
            SetAbnormalCondition(eAbnormalConditions.eTeleported, false);
        }

        [LuaInterface.NoToLuaAttribute(Bridge = true)]
        public eWalkCommandResult CommandWalkXZ(float x, float y, float z, int animatorID = 1)
        {
            // y is replaced by the ground height at (x, z), 0 where no ground is found.
            GridMap.Instance.DetectGround(x, z, out y);
            return CommandWalk(new Vector3(x, y, z), animatorID);
        }

        public bool IsWalkingTo(Vector3 pos, float srqMagnitude = 0.625f)
        {
            GameState.Command.WalkNavMeshCommand walk = RunningMoveCommand as GameState.Command.WalkNavMeshCommand;
            if (walk != null)
                return EntityDefines.Position2DEquals(pos, walk.TargetPosition, srqMagnitude);
            return false;
        }

        public bool Walk(Vector3 pos, int animatorID = 1)
        {
            eWalkCommandResult result = CommandWalk(pos, animatorID);
            return result == eWalkCommandResult.eOK || result == eWalkCommandResult.eArrived;
        }

        public virtual eWalkCommandResult CommandWalk(Vector3 pos, int animatorID = 1)
        {
            // "Arrived" is reported only when the creature is at the 2D position and not moving.
            // Otherwise a walk toward the current spot is still issued.
            if (Position2DEquals(pos) && !IsMoving)
                return eWalkCommandResult.eArrived;
            // Re-requesting the current destination, within a 0.625 squared-magnitude tolerance,
            // keeps the running walk instead of restarting it.
            if (IsWalkingTo(pos, 0.625f))
                return eWalkCommandResult.eOK;
            if (IsDead)
                return eWalkCommandResult.eError;
            if (!CanWalk)
                return eWalkCommandResult.eError;
            if (CurrentMainCommand != null)
            {
                GameState.Command.CastSkillBase skillCommand = CurrentMainCommand as GameState.Command.CastSkillBase;
                if (skillCommand != null)
                {
                    // A skill that is not yet ready for the next command blocks walking. A ready
                    // skill that cannot walk is cancelled so the walk can start.
                    if (!skillCommand.IsReadyForNextCommand)
                        return eWalkCommandResult.eBlockBySkill;
                    if (!skillCommand.CanWalk)
                        StopMainCommand();
                }
                else if (RunningMainCommand != null && 1 < RunningMainCommand.GetPriority())
                {
                    // Reached when a running non-skill main command has a priority above 1. A
                    // priority of 1 or less lets the walk start beside it.
                    return eWalkCommandResult.eError;
                }
            }
            // A zero move speed would never arrive, so the walk is refused up front.
            if (MoveSpeed == 0f)
                return eWalkCommandResult.eError;
            // eError here also covers a failed NavMesh path search inside RunWalkCommand.
            if (RunWalkCommand(pos, animatorID))
                return eWalkCommandResult.eOK;
            return eWalkCommandResult.eError;
        }

        public virtual bool CommandServerWalk(Vector3 pos, int animatorID = 1, bool IsDirectional = false)
        {
            return ServerMove(pos);
        }

        public virtual bool CommandServerShiftMove(Vector3 pos, int animatorID = 1, bool IsDirectional = false)
        {
            return ServerMove(pos);
        }

        [LuaInterface.NoToLuaAttribute(Bridge = true)]
        public void StopMove(bool restoreIdle, bool stopTween = true)
        {
            StopMoveCommand(restoreIdle);
            if (stopTween && mMoveTweener != null)
                EndMoveTween(false);
        }

        protected virtual void StopMoveCommand(bool restoreIdle = false)
        {
            StopCommand(1, null);
            if (restoreIdle && !IsDead && CurrentMainCommand == null && CurrentAnimationID > 0)
                RunAnimator(0, false, 1f);
        }

        [LuaInterface.NoToLuaAttribute(Bridge = true)]
        public void StopMainCommand()
        {
            StopCommand(0, null);
        }

        public void StopAllCommands()
        {
            StopMainCommand();
            StopMove(true, true);
        }

        public virtual void StopCommand(int commandLayer, GameState.Command.Command stopByCommand = null)
        {
            if (mCommandLayers == null)
                return;
            if (commandLayer >= mCommandLayers.Length)
                return;
            GameState.Command.Command command = mCommandLayers[commandLayer];
            if (command != null)
            {
                // The slot is emptied before OnStop/OnComplete so re-entrant calls see no running
                // command on this layer and cannot stop or despawn the same command twice.
                mCommandLayers[commandLayer] = null;
                command.OnStop(stopByCommand);
                command.OnComplete();
                command.Despawn();
            }
        }

        public virtual bool CommandSkill(int skillID, int skillLevel, bool isChainSkill, long targetHandle = 0, float targetX = -1f, float targetZ = -1f)
        {
            return true;
        }

        public virtual bool CommandSwitchWeapon()
        {
            return false;
        }

        public virtual bool CommandServerSkill(int skillID, int skillLevel, long targetHandle = 0, float moveX = 0f, float moveZ = 0f, float chargeTime = 0f, byte moveType = 0)
        {
            skillconfig config = UnityCommon.Singleton<GameState.SkillModel>.Instance().GetSkill(skillID, true);
            if (config == null)
            {
                Debug.LogError("技能ID 未配置ID=" + skillID);
                return false;
            }
            // Triggered skills run outside the command layers. OnAwake is called directly, so they
            // never stop or replace the main command.
            if (config.triggeredSkillBehavior != 0)
            {
                if (config.moveCast == 0)
                    StopMove(false, true);
                GameState.Command.CastTriggeredSkill triggered = GameState.Command.CastTriggeredSkill.Create();
                triggered.Init(this, skillID, skillLevel, targetHandle, moveX, moveZ);
                triggered.OnAwake();
                return true;
            }
            // A server skill that arrives while a charge skill is running is treated as the end of
            // that charge, not as a new cast.
            if (CurrentMainCommand != null && CurrentMainCommand.CommandTag == GameState.Command.eCommandTag.eChargeSkill)
            {
                GameState.Command.PlayerSkillCharged charged = CurrentMainCommand as GameState.Command.PlayerSkillCharged;
                if (charged != null)
                {
                    charged.ServerChargeEnd(moveX, moveZ);
                    return true;
                }
            }
            // Pets keep moving even for skills that cannot be cast while moving.
            if (config.moveCast == 0 && mEntityType != eEntityType.ePet)
                StopMove(false, true);
            // The use is recorded as ended before the command is built, so the common cooldown
            // restarts even when CreateSkillCommad returns null.
            OnSkillUse_END(skillID, Time.unscaledTime, true);
            GameState.Command.CastSkillCommand command = GameState.Command.CastSkillCommand.CreateSkillCommad(skillID, chargeTime);
            if (command == null)
                return false;
            command.Init(this, skillID, skillLevel, targetHandle, moveX, moveZ, moveType);
            RunCommand(command);
            return true;
        }

        public virtual bool CommandClientSkill(int skillID, int skillLevel, bool isChainSkill, long targetHandle = 0, float targetX = 0f, float targetZ = 0f, float chargeTime = 0f)
        {
            // The skill id must have a config, because config.moveCast is read without a null
            // check. The usage is looked up for every cast but used only in the non-chain branch.
            GameState.SkillControl.SkillUsage usage = FindUsableSkill(skillID);
            skillconfig config = UnityCommon.Singleton<GameState.SkillModel>.Instance().GetSkill(skillID, true);
            // Chain skills skip the usage and usability checks. For non-chain skills, a missing
            // usage reports success without casting.
            if (!isChainSkill)
            {
                if (usage == null)
                    return true;
                // Tips are shown to the player only when this creature is of player type.
                if (!IsSkillUsable(usage, mEntityType == eEntityType.ePlayer))
                    return false;
            }
            // Unlike the server path, only the move layer is stopped here, without the tween end
            // or the idle restore.
            if (config.moveCast == 0)
                StopCommand(1, null);
            GameState.Command.CastSkillCommand command = GameState.Command.CastSkillCommand.CreatePlayerSkillCommad(skillID, true);
            if (command == null)
                return false;
            command.Init(this, skillID, skillLevel, targetHandle, targetX, targetZ, 0);
            RunCommand(command);
            return true;
        }

        protected virtual void DoNormalCommandDead(int kick, bool dispear, bool isBaiShi, float delayRemove, long killer)
        {
            GameState.Command.DeadCommand command = GameState.Command.DeadCommand.Create();
            int behavior = dispear ? mDisappearBehavior : mDeadBehavior;
            command.Init(this, behavior, 8, 0, 0, 0, 0, isBaiShi, delayRemove, killer);
            RunCommand(command);
        }

        public virtual bool CommandDead(int kick, bool dispear, long killer)
        {
            // Dead is set before the move is stopped, so the idle restore in StopMoveCommand is
            // skipped.
            SetAbnormalCondition(eAbnormalConditions.eDead, true);
            SetHUDVisible(false);
            StopMove(false, true);
            DoNormalCommandDead(kick, dispear, false, 0f, killer);
            // Set after RunCommand. OnCommandDeadComplete and OnRecycle clear it.
            mIsDeadCommandRunning = true;
            IsShadowNodeVisible = false;
            return true;
        }

        public virtual void OnCommandDeadComplete()
        {
            SetCurrentTarget(0L, true);
            mIsDeadCommandRunning = false;
        }

        public virtual void OnCommanBornComplete()
        {
        }

        public virtual bool CommandRelive()
        {
            SetAbnormalCondition(eAbnormalConditions.eDead, false);
            IsShadowNodeVisible = true;
            return true;
        }

        protected virtual void HandleCollectionState(uint curState, uint oldState)
        {
        }

        [LuaInterface.NoToLuaAttribute(Bridge = true)]
        public virtual void CommandCollection(int nActionID)
        {
            GameState.Command.CollectCommand command = GameState.Command.CollectCommand.Create();
            command.Init(this, nActionID, 0, 0);
            RunCommand(command);
        }

        public virtual bool CommandIdle()
        {
            return true;
        }

        public virtual bool CommandBorn()
        {
            return true;
        }

        public virtual bool CommandAny(int id, int p = 0, GameState.Command.AnyCommand.UpdateCallback updatecallback = null, GameState.Command.AnyCommand.CompleteCallback endcallback = null, GameState.Command.AnyCommand.CompleteCallback completecallback = null)
        {
            GameState.Command.AnyCommand command = GameState.Command.AnyCommand.Create();
            command.Init(this, id, p, 0);
            if (updatecallback != null)
                command.SetUpdateCallback(updatecallback);
            if (endcallback != null)
                command.SetEndCallback(endcallback);
            if (completecallback != null)
                command.SetCompleteCallback(completecallback);
            RunCommand(command);
            return true;
        }

        public virtual void CommandAIChase()
        {
        }

        public void DOHitReactAnimation(bool hitFlow = false)
        {
            RunAnimator(1040, false, 1f);
        }

        [LuaInterface.NoToLuaAttribute(Bridge = true)]
        public virtual void CommandHitReact(bool hitFlow = false)
        {
            // While a main command is running, the hit reaction is forwarded to it as an event
            // instead of replacing it with a HitReactCommand.
            if (RunningMainCommand != null)
            {
                RunningMainCommand.OnCommandEvent(eCommandEvent.eHitReact, 0);
                return;
            }
            GameState.Command.AnyCommand command = GameState.Command.HitReactCommand.Create();
            command.Init(this, 10, 0, 0);
            command.SetCommandTag(GameState.Command.eCommandTag.eHitReact);
            RunCommand(command);
        }

        public virtual bool OnCommandEvent(eCommandEvent eventType, int paramID)
        {
            if (CurrentMainCommand == null)
                return false;
            return CurrentMainCommand.OnCommandEvent(eventType, paramID);
        }

        [LuaInterface.NoToLuaAttribute(Bridge = true)]
        public virtual void SendCommandMessage(GameState.Command.eCommandType type, GameState.Command.eCommandMessage msg, int id, int param)
        {
            if (mCommandLayers == null)
                return;
            for (int i = 0; i < mCommandLayers.Length; i++)
            {
                GameState.Command.Command command = mCommandLayers[i];
                if (command != null)
                    command.SendMessage(msg, type, id, param);
            }
        }

        public bool CanOverrideCommand(int p)
        {
            // The running command can be overridden when it is ready for the next command or when
            // p is at least its priority.
            if (RunningMainCommand != null && !RunningMainCommand.IsReadyForNextCommand && p < RunningMainCommand.GetPriority())
                return false;
            return true;
        }

        [LuaInterface.NoToLuaAttribute]
        public void SendNextPosToServer(Vector3 StartPos)
        {
            GameState.Command.WalkNavMeshCommand walk = RunningMoveCommand as GameState.Command.WalkNavMeshCommand;
            if (walk != null)
                walk.SendToServer(StartPos);
        }
        #endregion

        #region location
        public void SetLocationXZ(float fx, float fz)
        {
            _SetLocationXZ(fx, fz);
        }

        [LuaInterface.NoToLuaAttribute(Bridge = true)]
        public void SetLocationXZCMeter(int nx, int nz)
        {
            // The raw centimetre values are stored in the entity attributes before conversion,
            // with the z value kept in the y field.
            mEntityAttr.x = nx;
            mEntityAttr.y = nz;
            // Server coordinates are in centimetres, e.g. 1250 becomes 12.5 units.
            float fx = mEntityAttr.x * 0.01f;
            float fz = mEntityAttr.y * 0.01f;
            _SetLocationXZ(fx, fz);
        }

        /// <summary>
        /// Stops the move layer with idle restore and any move tween, then snaps to x and z.
        /// </summary>
        public void StopMoveAtXZByServer(float x, float z)
        {
            StopMove(true, true);
            _SetLocationXZ(x, z);
        }

        /// <summary>
        /// Same steps as StopMoveAtXZByServer.
        /// </summary>
        public void SetLocationXZByServer(float x, float z)
        {
            StopMove(true, true);
            _SetLocationXZ(x, z);
        }

        protected virtual bool ServerMove(Vector3 pos)
        {
            // Server moves keep a skill that allows walking. Any other main command is stopped
            // before the move command starts.
            GameState.Command.CastSkillBase skillCommand = CurrentMainCommand as GameState.Command.CastSkillBase;
            if (skillCommand != null)
            {
                if (!skillCommand.CanWalk)
                    StopMainCommand();
            }
            else
            {
                StopMainCommand();
            }
            // The move runs as an AnyCommandMove with id 100, and the method reports true
            // regardless of the outcome.
            GameState.Command.AnyCommandMove command = GameState.Command.AnyCommandMove.Create();
            command.Init(this, 100, 1, pos, 0, -1);
            RunCommand(command);
            return true;
        }
        #endregion

        #region skill search
        public virtual bool IsInCastRange(Vector3 pos, float radius, out float dist)
        {
            if (mSkillModule.UsableSkill == null)
            {
                dist = 0f;
                return false;
            }
            dist = (ThisTransform.position - pos).magnitude;
            return mSkillModule.UsableSkill.CastRange + radius > dist;
        }

        public virtual float UsableSkillCastRange()
        {
            if (mSkillModule.UsableSkill == null)
                return 0f;
            return mSkillModule.UsableSkill.CastRange;
        }

        public virtual GameState.SkillControl.SkillUsage FindUsableAttack()
        {
            if (mAttackModule == null)
                return null;
            int attackID = mAttackModule.GetNormalAttackID();
            GameState.SkillControl.SkillUsage usage = FindUsableSkill(attackID);
            return usage;
        }

        public virtual void SetUsableSkill(GameState.SkillControl.SkillUsage skillusage)
        {
            if (mSkillModule != null)
                mSkillModule.SetUsableSkill(skillusage);
        }

        public virtual void SetUsableAttack(GameState.SkillControl.SkillUsage skillusage)
        {
            SetUsableSkill(skillusage);
        }

        public virtual GameState.SkillControl.SkillUsage FindUsableSkill(int skillid)
        {
            GameState.SkillControl.SkillUsage usage = null;
            mSkillModule.SkillUseInfo.TryGetValue(skillid, out usage);
            return usage;
        }

        protected bool FindUsableSkillInOrder(out GameState.SkillControl.SkillUsage outskill)
        {
            float now = Time.time;
            Dictionary<int, GameState.SkillControl.SkillUsage> useInfo = mSkillModule.SkillUseInfo;
            int[] order = mSkillModule.UseSkillInOrder;
            int startIndex = mSkillModule.UseSkillInOrderIndex;
            // The search starts at the stored rotation index and does not wrap within a call. If
            // nothing from there to the end is usable, the index is reset to 0 for the next call.
            for (int i = startIndex; i < order.Length; i++)
            {
                GameState.SkillControl.SkillUsage usage = null;
                if (useInfo.TryGetValue(order[i], out usage) && usage.slotType == SkillSlotType.eSkill && IsSkillUsable(usage, false))
                {
                    outskill = usage;
                    return true;
                }
            }
            mSkillModule.UseSkillInOrderIndex = 0;
            outskill = null;
            return false;
        }

        public GameState.SkillControl.SkillUsage FindSkillByTags(int[] skillTags)
        {
            if (!CanUseSkill || mSkillModule == null)
                return null;
            GameState.SkillModel skillModel = UnityCommon.Singleton<GameState.SkillModel>.Instance();
            Dictionary<int, GameState.SkillControl.SkillUsage> useInfo = mSkillModule.SkillUseInfo;
            for (int i = 0; i < skillTags.Length; i++)
            {
                foreach (GameState.SkillControl.SkillUsage usage in useInfo.Values)
                {
                    if (usage.slotType == SkillSlotType.eSkill && usage.AITags.Contains(skillTags[i]))
                        return usage;
                }
            }
            return null;
        }

        protected virtual bool FindUsableSkillByTags(int[] skillTags, out GameState.SkillControl.SkillUsage outskill, bool random, bool inOrder = true)
        {
            if (!CanUseSkill || mSkillModule == null)
            {
                outskill = null;
                return false;
            }
            // With an order set and inOrder true, the tags are ignored and the rotation in
            // FindUsableSkillInOrder decides.
            if (mSkillModule.UseSkillInOrder != null && inOrder)
                return FindUsableSkillInOrder(out outskill);
            GameState.SkillModel skillModel = UnityCommon.Singleton<GameState.SkillModel>.Instance();
            List<GameState.SkillControl.SkillUsage> candidates = new List<GameState.SkillControl.SkillUsage>();
            Dictionary<int, GameState.SkillControl.SkillUsage> useInfo = mSkillModule.SkillUseInfo;
            // A usage carrying several of the tags is added once per matching tag, so it weighs
            // more in the random pick.
            for (int i = 0; i < skillTags.Length; i++)
            {
                foreach (GameState.SkillControl.SkillUsage usage in useInfo.Values)
                {
                    if (usage.slotType == SkillSlotType.eSkill && IsSkillUsable(usage, false) && usage.AITags.Contains(skillTags[i]))
                        candidates.Add(usage);
                }
            }
            if (candidates.Count == 0)
            {
                outskill = null;
                return false;
            }
            if (random)
            {
                outskill = candidates[UnityEngine.Random.Range(0, candidates.Count)];
            }
            else
            {
                // Sort uses SkillUsage's own comparison, so the pick is whatever that ordering
                // puts first.
                candidates.Sort();
                outskill = candidates[0];
            }
            return true;
        }

        public virtual bool IsSkillUsable(GameState.SkillControl.SkillUsage skill, bool logError = false)
        {
            GameState.SkillModel skillModel = UnityCommon.Singleton<GameState.SkillModel>.Instance();
            // Checks run in a fixed order, and the first failure decides the tip: enabled flag, HP
            // cost, MP cost, cooldown at unscaled time, then the buff block flags.
            skillconfig config = skillModel.GetSkill(skill.ID, true);
            // The cost is checked before the enabled flag is tested, so a config is always looked
            // up. A null config from GetSkill would throw here.
            eCastSkillCondition cost = config.CheckCost(skill.Level, HP, MP);
            if (!skill.enabled)
            {
                if (logError)
                    GameCore.MsgDispatcher.SendMessage(GameCore.GlobalEventType.SHOW_TIPS, string.Format(Language.Get("skillUse_cantUse"), config.name));
                return false;
            }
            if (cost == eCastSkillCondition.eHPPercent || cost == eCastSkillCondition.eHPValue)
            {
                if (logError)
                    GameCore.MsgDispatcher.SendMessage(GameCore.GlobalEventType.SHOW_TIPS, Language.Get("skillUse_NoHP"));
                return false;
            }
            if (cost == eCastSkillCondition.eMPPercent || cost == eCastSkillCondition.eMPValue)
            {
                if (logError)
                    GameCore.MsgDispatcher.SendMessage(GameCore.GlobalEventType.SHOW_TIPS, Language.Get("skillUse_NoMP"));
                return false;
            }
            if (skill.IsInCoolDown(Time.unscaledTime))
            {
                if (logError)
                    GameCore.MsgDispatcher.SendMessage(GameCore.GlobalEventType.SHOW_TIPS, Language.Get("skillUse_CoolDown"));
                return false;
            }
            // These are bit masks matched against config.specialBuffCond. Forbid-move is 1,
            // condition index 4 is 2, fear is 4. For example, under forbid-move and fear,
            // blockFlags is 5, and the skill passes if specialBuffCond shares either bit.
            int blockFlags = 0;
            if (mAbnormalConditions[(int)eAbnormalConditions.eForbidMove])
                blockFlags++;
            if (mAbnormalConditions[(int)eAbnormalConditions.eFear])
                blockFlags += 4;
            if (mAbnormalConditions[4])
                blockFlags += 2;
            // With no blocking condition, the skill is usable once the enable, cost and cooldown
            // checks above have passed.
            if (blockFlags == 0)
                return true;
            if ((blockFlags & config.specialBuffCond) == 0)
            {
                if (logError)
                    GameCore.MsgDispatcher.SendMessage(GameCore.GlobalEventType.SHOW_TIPS, Language.Get("skillUse_cantUse"));
                return false;
            }
            return true;
        }

        public virtual GameState.SkillControl.SkillUsage GetUsableSkillByTags(int[] skillTypes, bool random = false, bool inOrder = true)
        {
            // Returns null when nothing qualifies.
            GameState.SkillControl.SkillUsage usage = null;
            if (FindUsableSkillByTags(skillTypes, out usage, random, inOrder))
                return usage;
            return null;
        }

        public virtual bool CommandCondition()
        {
            return true;
        }

        public virtual bool RunUsableSkill(float targetX = -1f, float targetZ = -1f)
        {
            if (UsableSkill == null)
                return false;
            bool success = CommandSkill(UsableSkill.ID, 0, false, CurrentTargetHandle, targetX, targetZ);
            if (success)
            {
                OnSkillUse_START(UsableSkill.ID, Time.unscaledTime, true);
                if (PlayerAvatarControl.IsJoyMove)
                    PlayerAvatarControl.ResetWalkToAngleSet();
            }
            SetUsableSkill(null);
            return success;
        }

        public void SetUseSkillInOrder(int[] order, int index)
        {
            mSkillModule.UseSkillInOrder = order;
            mSkillModule.UseSkillInOrderIndex = index;
        }

        public void SetUseSkillInOrderIndex(int index)
        {
            mSkillModule.UseSkillInOrderIndex = index;
        }

        public virtual bool LastSkillIsAttack()
        {
            if (LastUsedSkillID <= 0)
                return false;
            return mAttackModule.IsAttack(LastUsedSkillID);
        }

        [LuaInterface.NoToLuaAttribute]
        public bool IsNormalAttackComboComplete()
        {
            // A missing attack module counts as a finished combo. Otherwise the combo is finished
            // when the next attack index is back at 0.
            if (mAttackModule == null)
                return true;
            return mAttackModule.GetNextAttackIndex() == 0;
        }

        public void SetSkillUsageCD(int skillId, float cd)
        {
            if (mSkillModule == null)
                return;
            GameState.SkillControl.SkillUsage usage = null;
            if (mSkillModule.SkillUseInfo.TryGetValue(skillId, out usage))
            {
                // Sets LastUseTime so that exactly cd seconds of cooldown remain. For example,
                // with CDTime 10 and cd 3, it becomes now − 7. A cd of zero ends the cooldown and
                // also resets the normal-attack queue.
                usage.LastUseTime = Time.unscaledTime - usage.CDTime + cd;
                if (Mathf.Abs(cd) <= float.Epsilon)
                    mAttackModule.CheckAndResetNormalAttackQueue(skillId);
            }
        }

        public void SetUsableDartSkill(GameState.SkillControl.SkillUsage dartUsageSkill)
        {
            if (mSkillModule != null)
                mSkillModule.UsableDartSkill = dartUsageSkill;
        }

        public bool CheckUsageDartSkill(GameState.SkillControl.SkillUsage dartUsageSkill)
        {
            if (CurrentTarget == null)
                return false;
            if (!IsSkillUsable(dartUsageSkill, false))
                return false;
            if (!SkillCondition.CheckCondition(CurrentTarget, dartUsageSkill.ID))
                return false;
            skillconfig config = UnityCommon.Singleton<GameState.SkillModel>.Instance().GetSkill(dartUsageSkill.ID, true);
            if (config == null)
                return false;
            Vector3 selfPos = ThisTransform.position;
            Vector3 targetPos = CurrentTarget.ThisTransform.position;
            float targetRadius = CurrentTarget.RadiusForSkillCollision;
            float distance = Mathf.Max((selfPos - targetPos).magnitude - targetRadius + 0.01f, 0f);
            if (dartUsageSkill.CastRange + config.moveDis * 0.01f < distance)
                return false;
            UnityEngine.AI.NavMeshHit hit;
            // A NavMesh raycast hit means the straight line to the target is blocked, so the dart
            // skill is refused.
            if (UnityEngine.AI.NavMesh.Raycast(selfPos, targetPos, out hit, UnityEngine.AI.NavMesh.AllAreas))
                return false;
            return true;
        }

        public void InitWithNetSkillList(object[] datalist, SkillInitFlag refresh)
        {
            EntityModule.SkillModule oldModule = null;
            if (refresh == SkillInitFlag.eRefresh)
                oldModule = mSkillModule;
            mAttackModule = new EntityModule.AttackModule();
            mSkillModule = new EntityModule.SkillModule();
            for (int i = 0; i < datalist.Length; i++)
            {
                object[] data = (object[])datalist[i];
                GameState.SkillControl.SkillUsage usage = Framework.SkillInterface.UpdateEntitySkill(this, data);
                switch (usage.slotType)
                {
                    case SkillSlotType.eAttack:
                        mAttackModule.mNormalAttackIDList.Add((int)usage.ID);
                        break;
                    case SkillSlotType.eAwakeEnter:
                        mSkillModule.AwakeEnterSkillId = usage.ID;
                        break;
                    default:
                        break;
                }
            }
            if (refresh == SkillInitFlag.eRefresh && oldModule != null)
                mSkillModule.Merge(oldModule);
            // Initialize runs last, once the id list and any merge are complete.
            mAttackModule.Initialize();
            mSkillModule.Initialize();
        }

        public void UpdateWithNetSkillList(object[] datalist)
        {
            if (mAttackModule == null)
                mAttackModule = new EntityModule.AttackModule();
            if (mSkillModule == null)
                mSkillModule = new EntityModule.SkillModule();
            mAttackModule.Reset();
            for (int i = 0; i < datalist.Length; i++)
            {
                object[] data = (object[])datalist[i];
                GameState.SkillControl.SkillUsage usage = Framework.SkillInterface.UpdateEntitySkill(this, data);
                switch (usage.slotType)
                {
                    case SkillSlotType.eAttack:
                        mAttackModule.mNormalAttackIDList.Add((int)usage.ID);
                        break;
                    case SkillSlotType.eAwakeEnter:
                        mSkillModule.AwakeEnterSkillId = usage.ID;
                        break;
                    default:
                        break;
                }
            }
            mAttackModule.Initialize();
            mSkillModule.Initialize();
        }
        #endregion

        public void OnAbnormalConditionChanged()
        {
            if (IsDead)
                return;
            if (!CanWalk)
                StopMoveCommand(false);
            if (!CanUseSkill)
            {
                GameState.Command.CastSkillBase skillCommand = CurrentMainCommand as GameState.Command.CastSkillBase;
                if (skillCommand != null)
                    StopMainCommand();
            }
        }

        #region alarm
        public void ShowAlarmFan(Vector3 basePos, float radius, int angle)
        {
            // The region copies the creature's rotation once, at creation.
            HideAlarm();
            mAlarmRegion = UnityCommon.SharedSingletonBehaviour<GameEffects.GameEffectMgr>.Instance.CreateAlarmFan(basePos, radius, angle, 1);
            mAlarmRegion.transform.eulerAngles = ThisTransform.eulerAngles;
        }

        public void ShowAlarmRect(Vector3 basePos, float width, float height)
        {
            HideAlarm();
            mAlarmRegion = UnityCommon.SharedSingletonBehaviour<GameEffects.GameEffectMgr>.Instance.CreateAlarmRect(basePos, width, height, 1);
            mAlarmRegion.transform.eulerAngles = ThisTransform.eulerAngles;
        }

        public void ShowAlarmCircle(Vector3 basePos, float radius, int color = 1)
        {
            HideAlarm();
            mAlarmRegion = UnityCommon.SharedSingletonBehaviour<GameEffects.GameEffectMgr>.Instance.CreateAlarmCircle(basePos, radius, color);
            mAlarmRegion.transform.eulerAngles = ThisTransform.eulerAngles;
        }

        public void HideAlarm()
        {
            // The reference is dropped after RequestSleep, so repeated calls do nothing.
            if (mAlarmRegion != null)
            {
                mAlarmRegion.RequestSleep(true);
                mAlarmRegion = null;
            }
        }
        #endregion

        #region bounds and physics
        [LuaInterface.NoToLuaAttribute(Bridge = true)]
        public override float GetBoundWidth()
        {
            if (_mCharacterController != null)
                return _mCharacterController.radius;
            return 1f;
        }

        [LuaInterface.NoToLuaAttribute(Bridge = true)]
        public float GetBoundHeight()
        {
            if (_mCharacterController != null)
                return _mCharacterController.height;
            return 1f;
        }

        [LuaInterface.NoToLuaAttribute(Bridge = true)]
        public override Vector3 GetBoundTop()
        {
            // Adds the capsule height to the transform position and ignores the capsule's center
            // offset. For example, y = 3 with height 2 gives 5.
            Vector3 top = ThisTransform.position;
            if (_mCharacterController != null)
                top.y += _mCharacterController.height;
            return top;
        }

        public bool GetEscapePos(out Vector3 EscapePos, float dest = 5f)
        {
            Vector3 center = ThisTransform.position;
            float radius = CollisionRadius;
            if (_mCharacterController)
            {
                _mCharacterController.enabled = false;
                center += _mCharacterController.center;
                radius = _mCharacterController.radius;
            }
            // The controller is disabled during the overlap test so the creature's own capsule is
            // not counted.
            Collider[] overlaps = Physics.OverlapSphere(center, radius, 1 << SceneDefault.LAYER_ACTOR);
            if (_mCharacterController)
                _mCharacterController.enabled = true;
            if (overlaps != null && overlaps.Length > 0)
            {
                Vector3 direction = Vector3.zero;
                for (int i = 0; i < overlaps.Length; i++)
                {
                    Vector3 away = center - overlaps[i].transform.position;
                    direction += away.normalized;
                }
                direction = direction.normalized;
                // When pushes from all sides cancel out, a random horizontal direction is used
                // instead. The result is an offset of length dest, not a world position.
                if (direction.x == 0f && direction.z == 0f)
                    direction = new Vector3(UnityEngine.Random.Range(-1f, 1f), 0f, UnityEngine.Random.Range(-1f, 1f));
                direction.y = 0f;
                EscapePos = direction.normalized * dest;
                return true;
            }
            EscapePos = Vector3.zero;
            return false;
        }

        private bool CaculateMovePos(ref RaycastHit hitInfo, float radius, out float x, out float z)
        {
            float offset = Framework.OptionInterface.Physics_CastForwardRadiusOffset;
            // An offset of 0 stops exactly at the hit point. Otherwise the stop point is pulled
            // back by offset along the ray. If the hit is no farther than offset, no movement is
            // reported.
            if (offset == 0f)
            {
                x = hitInfo.point.x;
                z = hitInfo.point.z;
                return true;
            }
            // For example, with a hit 5 units away and an offset of 0.5, the stop point lies 4.5
            // units along the line toward the hit.
            Vector3 toHit = hitInfo.point - ThisTransform.position;
            float distance = toHit.magnitude;
            if (distance > offset)
            {
                Vector3 move = toHit.normalized * (distance - offset);
                Vector3 position = ThisTransform.position;
                x = position.x + move.x;
                z = position.z + move.z;
                return true;
            }
            x = 0f;
            z = 0f;
            return false;
        }

        public bool RayCastForwardButTarget(long targetHandle, Vector3 forward, float maxDistance, ref float x, ref float z)
        {
            Ray ray = new Ray();
            Vector3 origin = ThisTransform.position;
            float radius = CollisionRadius;
            if (_mCharacterController)
            {
                _mCharacterController.enabled = false;
                origin += _mCharacterController.center;
                radius = _mCharacterController.radius;
            }
            ray.origin = origin;
            ray.direction = forward;
            RaycastHit[] hits = Physics.SphereCastAll(ray, radius, maxDistance, 1 << SceneDefault.LAYER_ACTOR);
            if (_mCharacterController)
                _mCharacterController.enabled = true;
            if (hits != null && hits.Length > 0)
            {
                for (int i = 0; i < hits.Length; i++)
                {
                    RaycastHit hit = hits[i];
                    Creature creature = hit.transform.GetComponent<Creature>();
                    // Only the chosen target's hit matters. Other actors along the sweep are
                    // ignored, and a miss keeps x and z unchanged and returns true.
                    if (creature.Handle == targetHandle)
                    {
                        // A target hit within the radius means the target is already touching, so
                        // the result is false with x and z set to 0.
                        if (hit.distance > radius)
                            return CaculateMovePos(ref hit, radius, out x, out z);
                        x = 0f;
                        z = 0f;
                        return false;
                    }
                }
            }
            return true;
        }

        public override bool RayCastForward(Vector3 forward, float maxDistance, ref float x, ref float z)
        {
            Ray ray = new Ray();
            Vector3 origin = ThisTransform.position;
            float radius = CollisionRadius;
            if (_mCharacterController)
            {
                _mCharacterController.enabled = false;
                origin += _mCharacterController.center;
                radius = _mCharacterController.radius;
            }
            ray.origin = origin;
            ray.direction = forward;
            // Starting inside another actor fails at once with (0,0). The controller is re-enabled
            // on this path too.
            if (Physics.CheckSphere(origin, radius, 1 << SceneDefault.LAYER_ACTOR))
            {
                x = 0f;
                z = 0f;
                if (_mCharacterController)
                    _mCharacterController.enabled = true;
                return false;
            }
            RaycastHit hit;
            bool hitSomething = Physics.SphereCast(ray, radius, out hit, maxDistance, 1 << SceneDefault.LAYER_ACTOR);
            if (_mCharacterController)
                _mCharacterController.enabled = true;
            if (hitSomething)
            {
                // A hit closer than the radius leaves no room to advance, so the result is false
                // with zeros.
                if (hit.distance > radius)
                    return CaculateMovePos(ref hit, radius, out x, out z);
                x = 0f;
                z = 0f;
                return false;
            }
            // Nothing is in the way, so x and z keep the values passed in and true means the full
            // distance is free.
            return true;
        }

        public virtual Creature RayCastPosition(Vector3 target)
        {
            Ray ray = new Ray();
            // The ray is cast downward from a height of 65535 over 131070 units, enough to reach
            // everything down to −65535.
            target.y = 65535f;
            ray.origin = target;
            ray.direction = Vector3.down;
            if (_mCharacterController)
                _mCharacterController.enabled = false;
            RaycastHit hit;
            bool hitSomething = Physics.SphereCast(ray, CollisionRadius, out hit, 131070f, 1 << SceneDefault.LAYER_ACTOR);
            if (_mCharacterController)
                _mCharacterController.enabled = true;
            if (hitSomething)
            {
                Creature creature = hit.collider.gameObject.GetComponent<Creature>();
                if (creature != null)
                    return creature;
            }
            return null;
        }
        #endregion

        public override void OnStateChange(uint new_value, uint old_value)
        {
            // Server state bits: 524288 is bit 19 and maps to restats (super armour), 65536 is bit
            // 16 and maps to kickable. No other bits are read here.
            bool restats = (new_value & 524288u) != 0;
            bool kickable = (new_value & 65536u) != 0;
            // Each flag is written only on change, so SetAbnormalCondition fires OnAbnormalEvent
            // only on real transitions.
            if (IsRestats != restats)
                IsRestats = restats;
            if (IsKickable != kickable)
                IsKickable = kickable;
        }

        public override void OnRecvDamage(int damage)
        {
            mMarkDisplayHP = true;
            if (IsRestats)
                CommandHitReact(false);
        }

        public bool GetAbnormalCondition(int cond)
        {
            return mAbnormalConditions[cond];
        }

        public void SetAbnormalCondition(int cond, bool v, bool shootEvent)
        {
            // The event fires only when shootEvent is set and the value actually flips, so
            // repeated sets with the same value stay silent.
            bool oldValue = mAbnormalConditions[cond];
            mAbnormalConditions[cond] = v;
            if (shootEvent && oldValue != v)
                OnAbnormalEvent(cond, v);
        }

        /// <summary>
        /// The enum overload defaults shootEvent to true, while the int overload has no default.
        /// </summary>
        public void SetAbnormalCondition(eAbnormalConditions cond, bool v, bool shootEvent = true)
        {
            SetAbnormalCondition((int)cond, v, shootEvent);
        }

        protected virtual void OnDrawGizmosSelected()
        {
            // Editor drawing: each command draws its own gizmos, and the current AI manager's
            // average aware range is drawn as a white circle.
            if (mCommandLayers == null)
                return;
            for (int i = 0; i < mCommandLayers.Length; i++)
            {
                GameState.Command.Command command = mCommandLayers[i];
                if (command != null)
                    command.OnDrawGizmosSelected();
            }
            if (mAIState != null && mAIState.CurrentAIManager != null)
                DebugExtension.DrawCircle(transform.position, Color.white, mAIState.CurrentAIManager.AverageAwareRange);
            if (LastResetPosition.Equals(Vector3.zero))
            {
                Gizmos.color = Color.yellow;
                Gizmos.DrawCube(LastResetPosition, Vector3.one);
            }
        }

        public override void InitComponents(int behaviorCount, bool collider2D, bool collider3D)
        {
            // A creature walks by command along the path FindPath computes.
            InitNavMeshAgent();
            // Command layers and the main ActionManager are set up only for a positive
            // behaviorCount.
            if (behaviorCount > 0)
                InitialBehaviorTree(behaviorCount);
            if (collider2D)
                InitActorEasyCollider2D();
            if (collider3D)
                InitCharacterController();
        }

        public void InitActor(ActorSystem.Actor input_actor)
        {
            actor = input_actor;
            mEntityAttr = new NetWorkUnit.entity_attr();
        }

        public override void InitFinish()
        {
            if (mEntityAttr.IsMoving())
                CommandServerWalk(new Vector3(mEntityAttr.tx * 0.01f, 0f, mEntityAttr.ty * 0.01f), 1, false);
        }

        public void TweenPunch(Creature src)
        {
            if (!mSupportTweenPunch || !m_hasActor)
                return;
            Transform root = m_actor.GetModelRoot();
            Vector3 localPos = root.transform.localPosition;
            // The punch is skipped while the model is already displaced past the limit, which
            // stops repeated punches from drifting it.
            if (localPos.x > Framework.OptionInterface.SkillEffects_PunchMaxDistance || localPos.y > Framework.OptionInterface.SkillEffects_PunchMaxDistance)
                return;
            // src's forward is taken into the model root's local space as a direction with w = 0,
            // normalised, then scaled by the punch power. Because y is zeroed afterwards, the
            // final push can be shorter than the power.
            Vector4 punch = (root.worldToLocalMatrix * (Vector4)src.transform.forward).normalized;
            if (RootLocalMoveTweener != null)
                RootLocalMoveTweener.Kill(false);
            punch *= Framework.OptionInterface.SkillEffects_PunchPower;
            float duration = Framework.OptionInterface.SkillEffects_PunchDuration;
            int vibrato = Framework.OptionInterface.SkillEffects_PunchVibrato;
            float elasticity = Framework.OptionInterface.SkillEffects_PunchPower;
            // The punch is flattened, so only horizontal movement happens.
            punch.y = 0f;
            RootLocalMoveTweener = root.DOPunchPosition((Vector3)punch, duration, vibrato, elasticity, false).OnComplete(EndOFLocalMoveTweener);
        }

        private void EndOFLocalMoveTweener()
        {
            RootLocalMoveTweener = null;
            Transform root = m_actor.GetModelRoot();
            float y = root.transform.localPosition.y;
            // Horizontal drift from the punch is cleared after the tween, and the vertical offset
            // is kept.
            root.transform.localPosition = new Vector3(0f, y, 0f);
        }

        #region aggressor
        public void SetAggressor(Creature aggressor)
        {
            // Only the first aggressor is recorded. Later ones are ignored until RelieveAttack
            // clears it.
            if (mAggressor == null)
            {
                mAggressor = aggressor;
                aggressor.SetAttackeder(this);
                GameCore.MsgDispatcher.SendMessage(GameCore.GlobalEventType.CREATURE_AGGRESSOR, aggressor.StringHandle);
            }
        }

        public void SetAttackeder(Creature attacker)
        {
            AttackMainPlayer = true;
            SetCampValue(PKModeControl.GetCampType(this));
            mBeAttackeder = attacker;
        }

        public void RelieveAttack()
        {
            AttackMainPlayer = false;
            if (mAggressor != null)
            {
                GameCore.MsgDispatcher.SendMessage(GameCore.GlobalEventType.CREATURE_RELIEVE_ATTACK);
                Creature aggressor = mAggressor;
                // Links are cleared before the other side is called, so the two-way RelieveAttack
                // recursion stops after one bounce.
                mAggressor = null;
                aggressor.RelieveAttack();
            }
            if (mBeAttackeder != null)
            {
                Creature attacked = mBeAttackeder;
                mBeAttackeder = null;
                attacked.RelieveAttack();
            }
        }

        public override void SetCampValue(int val)
        {
            _mCampValue = val;
            // The collider flag combines the camp value with the entity type bit, e.g. type 3 adds
            // 8.
            SetCollider2DFlag(_mCampValue | 1 << mEntityAttr.type);
            PlayerAvatar player = PlayerAvatarControl.PlayerAvatar;
            // The select effect type is set relative to the local player: 2 for friendly, 1 for
            // enemy, 3 otherwise. The player's own avatar is skipped, and a currently selected
            // creature is reselected to pick up the new type.
            if (player != null && player != this)
            {
                if (player.IsFriendly(this))
                    SelectEffectType = 2;
                else if (player.IsEnemy(this))
                    SelectEffectType = 1;
                else
                    SelectEffectType = 3;
                if (PlayerAvatarControl.IsSelected(this))
                    PlayerAvatarControl.ReSelect(this);
            }
        }
        #endregion

        #region mount
        public bool IsAnimatorLogicallyBusy(int checkFlag = 1)
        {
            if (IsMoving)
                return true;
            bool checkMount = (1 & checkFlag) != 0;
            if (checkMount && IsMounting())
                return true;
            bool checkRunningOnly = (2 & checkFlag) != 0;
            if (checkRunningOnly)
            {
                if (IsRunningMainCommand)
                    return true;
            }
            else if (CurrentMainCommand != null)
            {
                return true;
            }
            // Any active abnormal condition counts as busy.
            for (int i = 0; i < mAbnormalConditions.Length; i++)
            {
                if (mAbnormalConditions[i])
                    return true;
            }
            return false;
        }

        [LuaInterface.NoToLuaAttribute(Bridge = true)]
        public bool CanLogicallyMount()
        {
            if (IsMounting())
                return false;
            if (IsRunningMainCommand)
                return false;
            return true;
        }

        public void PauseAnimator(bool value)
        {
            if (m_hasActor)
                actor.SetAnimatorSpeed(value ? 0f : 1f);
        }

        [LuaInterface.NoToLuaAttribute(Bridge = true)]
        public bool IsMounting()
        {
            return mMountID != 0;
        }

        [LuaInterface.NoToLuaAttribute(Bridge = true)]
        public virtual void Mount(int id)
        {
            mMountID = id;
            // Mounting while visible is skipped under condition 14. Only the id is stored then,
            // and OnVisible or ShowMount apply it later.
            if (IsVisible)
            {
                if (!GetAbnormalCondition(14))
                    m_actor.Mount(id, !IsVisible);
            }
            else if (mMountID != 0)
            {
                // While invisible, the id is kept but the model is unmounted, and OnVisible mounts
                // it again later.
                m_actor.UnMount(false);
            }
        }

        [LuaInterface.NoToLuaAttribute(Bridge = true)]
        public virtual void UnMount(bool isRestoreWeanpon = false)
        {
            // The id is cleared in all cases, but under condition 14 the actor is left untouched.
            // Otherwise the shadow's rotation and scale go back to mShadowScale before unmounting.
            mMountID = 0;
            if (GetAbnormalCondition(14))
                return;
            if (mShadowNode)
            {
                mShadowNode.withRotation = false;
                mShadowNode.transform.localScale = new Vector3(mShadowScale, mShadowScale, mShadowScale);
            }
            m_actor.UnMount(false);
        }

        public void ShowMount(bool show)
        {
            // Shows or hides the mount model without changing mMountID.
            if (show)
            {
                if (mMountID != 0)
                    m_actor.Mount(mMountID, !IsVisible);
            }
            else
            {
                m_actor.UnMount(false);
            }
        }

        public virtual void EnableTrain(bool train)
        {
            // Entering train mode sets eOnTrain and hides mount, followers and HUD. Leaving it
            // shows all three again, whatever their state was before.
            if (train)
            {
                SetAbnormalCondition(eAbnormalConditions.eOnTrain, true);
                ShowMount(false);
                EnableAllFollow(false);
                SetHUDVisible(false);
            }
            else
            {
                SetAbnormalCondition(eAbnormalConditions.eOnTrain, false);
                ShowMount(true);
                EnableAllFollow(true);
                SetHUDVisible(true);
            }
        }
        #endregion

        protected void DeselectFromPlayerTarget()
        {
            if (!PlayerAvatarControl.HasPlayer)
                return;
            PlayerAvatar playerAvatar = PlayerAvatarControl.PlayerAvatar;
            if(playerAvatar.CurrentTarget == this)
            {
                playerAvatar.SetCurrentTarget(null);
            }
            if(playerAvatar.GetPreferredTarget() == this)
            {
                playerAvatar.SetPreferredTarget(null);
            }
        }
        
        #region visible

        [LuaInterface.NoToLuaAttribute(Bridge=true)]
        public void SetRendererEnable(bool value, bool withShadow = true, bool withHUD = true, bool deselect = true)
        {
            VisiblityModule visMod = visiblityModule;
            visMod.SetRendererEnable(value);
            if (withShadow)
                visMod.SetShadowEnable(value);
            if (withHUD)
                visMod.SetHUDEnable(value);
            if (deselect && value == false)
            {
                DeselectFromPlayerTarget();
            }
        }

        [LuaInterface.NoToLuaAttribute(Bridge=true)]
        public bool GetRendererEnable()
        {
            VisiblityModule visMod = visiblityModule;
            return visMod.GetRendererEnable();
        }

        [LuaInterface.NoToLuaAttribute(Bridge = true)]
        public void SetVisible(bool value, bool withShadow = true, bool withHUD = true, bool deselect = true)
        {
            VisiblityModule visMod = visiblityModule;
            // The earlier visibility is passed to OnVisible, so it can tell a real show from a
            // repeated one. The branch follows the module's state after the call, not value.
            bool wasVis = visMod.GetVisible();
            visMod.SetVisible(value);

            if (withShadow)
                visMod.SetShadowEnable(value);
            if (withHUD)
                visMod.SetHUDEnable(value);
            if (visMod.GetVisible())
                OnVisible(wasVis);
            else
                OnInVisible(deselect);
        }

        [LuaInterface.NoToLuaAttribute(Bridge=true)]
        public void SetSelectable(bool value)
        {
            // Selectability is the capsule's enabled flag, so without a capsule nothing changes.
            if (_mCharacterController != null)
            {
                _mCharacterController.enabled = value;
            }
        }

        protected void OnVisible(bool wasVisible)
        {
            if (m_hasActor)
                m_actor.FlushLoadQueue();
            RebuildEffectState();
            if (wasVisible == false)
            {
                if (IsMoving)
                {
                    GameState.Command.Command.RunWalkAnimator(this); 
                }
            }
            if(mMountID != 0)
            {
                m_actor.Mount(mMountID, false);
            }
        }

        protected void OnInVisible(bool deselect)
        {
            if (deselect)
                DeselectFromPlayerTarget();
            StopAllBufferEffect();

            if (mMountID != 0)
            {
                actor.UnMount(true);
            }
        }
        
        public Framework.IEntityWorld entityWorld
        {
            get;
            set;
        }

        [LuaInterface.NoToLuaAttribute]
        public bool disableEffect
        {
            get;
            set;
        }

        [LuaInterface.NoToLuaAttribute]
        public bool IsOutfitVisible(int index)
        {
            // A null list means every outfit part is visible.
            if(m_invisbleOutfit == null)
            {
                return true;
            }
            return !m_invisbleOutfit.Contains(index);
        }

        [LuaInterface.NoToLuaAttribute]
        public void SetOutfitInVisible(List<int> input, bool refresh)
        {
            m_invisbleOutfit = input;
            // Non-negative entries are body parts and are removed at once. −1 turns flow off,
            // other negative values only stay in the list, and a null list turns flow back on. The
            // list reference is kept for IsOutfitVisible.
            bool bFlow = true;
            if(input != null)
            {
                for (int i = 0; i < input.Count; ++i)
                {
                    int outfitIndex = input[i];
                    if (outfitIndex >= 0)
                    {
                        ActorSystem.eBodyParts part = (ActorSystem.eBodyParts)outfitIndex;
                        RemoveBodyPart(part);
                    }
                    else if (outfitIndex == -1)
                    {
                        bFlow = false;
                    }
                }
            }

            SetFlowEnabled(bFlow);

            if (refresh)
            {
                RefreshVisible();
            }
        }

        public virtual void RefreshVisible()
        {

        }

        public virtual void SetFlowEnabled(bool flag)
        {

        }
        
        [LuaInterface.NoToLuaAttribute]
        public bool HasHUD
        {
            get { return _mHasHUD; }
        }

        public bool IsStealthEffectActive
        {
            get { return mIsStealthEffectActive; }
            set { mIsStealthEffectActive = value; }
        }
        public bool IsHiding
        {
            get
            {
                return IsCulled || IsStealth;
            }
        }
        public bool IsCulled
        {
            get
            {
                return mIsCulled;
            }
            set
            {
                // Cull changes are ignored while stealthed or while a delayed fade-out is pending.
                if (mIsCulled == value || IsStealth || m_cullCoroutine != null)
                {
                    return;
                }
                mIsCulled = value;
                // DOSetUnCull applies the change at once, without the fades that SetCull uses.
                DOSetUnCull(!value);

            }
        }

        public void SetCull(bool value, bool blockByLastCull = true, bool isImmediate = false)
        {
            // With blockByLastCull false, a pending fade-out can be replaced: SetUnCull stops the
            // coroutine first.
            if(mIsCulled == value || IsStealth ||(blockByLastCull && m_cullCoroutine != null))
            {
                return;
            }
            mIsCulled = value;
            // Hiding without isImmediate fades out over 0.75 s before the hide is applied, and
            // showing fades in over 0.5 s.
            SetUnCull(!value, isImmediate);
        }
        [LuaInterface.NoToLuaAttribute, AdvancedInspector.Inspect, AdvancedInspector.Group("Visibility")]
        public override bool IsVisible
        {
            get
            {
                // Without a visibility module the creature counts as visible, and reading does not
                // create the module. Setting goes through SetVisible, which does create it.
                if(mVisiblityModule == null)
                {
                    return true;
                }
                return mVisiblityModule.GetVisible();
            }
            set
            {
                SetVisible(value);
            }
        }

        [LuaInterface.NoToLuaAttribute]
        public EntityModule.VisiblityModule visiblityModule
        {
            get
            {
                // Created and registered on first access, so OnRecycle reaches the module only
                // after something has used it.
                if (mVisiblityModule == null)
                {
                    mVisiblityModule = new VisiblityModule(this);
                    mEntityModules.Add(mVisiblityModule);
                }
                return mVisiblityModule;
            }
        }

        [LuaInterface.NoToLuaAttribute]
        public EntityModule.QueueLoadModule queueLoadModule
        {
            get
            {
                if (mQueueLoadModule == null)
                {
                    mQueueLoadModule = new EntityModule.QueueLoadModule();
                    mEntityModules.Add(mQueueLoadModule);
                }
                return mQueueLoadModule;
            }
        }
        public bool SetUnCull(bool value, bool isImmediate = false)
        {
            // A pending delayed hide is stopped first, so a direct show during a fade-out cancels
            // the hide. The method returns true in every case.
            if (m_cullCoroutine != null)
            {
                StopCoroutine(m_cullCoroutine);
                m_cullCoroutine = null;
            }
            if (value)
            {
                DOSetUnCull(value);
                stateEffect.EnableFadeIn(0.5f, true);
            }
            else
            {
                if (isImmediate)
                {
                    DOSetUnCull(value);
                }
                else
                {
                    stateEffect.EnableFadeOut(0.75f, true);
                    // Coroutines cannot start on an inactive object. The fade still runs, but the
                    // hide is then never applied.
                    if (gameObject.activeSelf)
                    {
                        m_cullCoroutine = StartCoroutine(DelaySetUnCull(0.75f, value));
                    }
                }
            }
            return true;
        }
        private void DOSetUnCull(bool value)
        {
            VisiblityModule visMod = visiblityModule;
            bool wasVis = visMod.GetVisible();
            if (value)
            {
                // The second argument is false when showing and true when hiding, passed straight
                // to the visibility module.
                visMod.SetVisible(value, false);
            }
            else
            {
                visMod.SetVisible(value, true);
            }
            
            if (visMod.GetVisible())
                OnVisible(wasVis);
            else
                OnInVisible(false);
        }
        private IEnumerator DelaySetUnCull(float waitTime, bool value)
        {
            yield return Yielders.GetWaitForSeconds(waitTime);
            DOSetUnCull(value);
            m_cullCoroutine = null;
        }

        public void ResetCulled()
        {
            mIsCulled = false;
            if(m_cullCoroutine != null)
            {
                StopCoroutine(m_cullCoroutine);
                m_cullCoroutine = null;
            }
        }

        protected virtual void OnStealthChange(bool newValue, bool oldValue)
        {
            // Writes the stealth condition with the event enabled. oldValue plays no part.
            IsStealth = newValue;
        }
        #endregion
        #region buffer
        public long AddClientBuff(int BuffID)
        {
            long HandleID = GameState.BufferControl.GeneraterClientBufferHandle();
            NetWorkUnit.otherPlayerbufferStruct NodeBuffInfo = new NetWorkUnit.otherPlayerbufferStruct();
            NodeBuffInfo.buff_handle = HandleID;
            NodeBuffInfo.effects = new  List<NetWorkUnit.otherPlayerbufferStruct_Effect> ();
            NodeBuffInfo.id = BuffID;
            AddBuffer(NodeBuffInfo);
            return HandleID;
        }
        [LuaInterface.NoToLuaAttribute, AdvancedInspector.Group("网络数据"), AdvancedInspector.Descriptor(Name = "身上的Buff")]
		public  List<NetWorkUnit.otherPlayerbufferStruct> NetBufferInfo
		{
			get {
                // Null when the creature has no attributes. Most buff methods index this list
                // without a null check, so InitActor must have run.
                if (mEntityAttr == null)
                    return null;
                return mEntityAttr.buffs;
			}
		}
        [LuaInterface.NoToLuaAttribute]
        public GameState.Effect.StateEffectManager stateEffect
        {
            get
            {
                if(mStateEffect == null)
                {
                    mStateEffect = new GameState.Effect.StateEffectManager();
                    mStateEffect.OnAwake(this, true);
                    mEntityModules.Add(mStateEffect);
                }
                return mStateEffect;
            }
        }
        
        void  UpdateBufferNOAI()
        {
           
            // Without AI, buffs affect only selectability here, and no abnormal condition changes.
            for (int i = 0; i < NetBufferInfo.Count; i++)
            {
                NetWorkUnit.otherPlayerbufferStruct NodeBuffInfo = NetBufferInfo[i];
                for (int j = 0; j < NodeBuffInfo.effects.Count; j++)
                {
                    NetWorkUnit.otherPlayerbufferStruct_Effect NodeEffect = NodeBuffInfo.effects[j];
                    eBufferEffect eType = (eBufferEffect)NodeEffect.type;
                    switch (eType)
                    {
                        case eBufferEffect.bSuper:
                            {
                                mIsSelectable = false;
                                //deselect
                                if (PlayerAvatarControl.HasPlayer)
                                {
                                    if (PlayerAvatarControl.PlayerAvatar.CurrentTarget == this)
                                    {
                                        PlayerAvatarControl.PlayerAvatar.SetCurrentTarget(null);
                                    }
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        void  UpdateBufferWithAI()
        {
            // Each listed condition is cleared and then rebuilt from all current buffs, so a
            // removed buff's condition drops on the next update.
            SetAbnormalCondition(eAbnormalConditions.eSlient,false);
            SetAbnormalCondition(eAbnormalConditions.eDizzy,false);
            SetAbnormalCondition(eAbnormalConditions.eFear,false);
            SetAbnormalCondition(eAbnormalConditions.eForbidMove,false);
            SetAbnormalCondition(eAbnormalConditions.eForbidJump,false );
            SetAbnormalCondition(eAbnormalConditions.eSkillNoCD,false );
            SetAbnormalCondition(eAbnormalConditions.eUnableSkill,false );
            for (int i = 0; i < NetBufferInfo.Count; i++)
            {
                NetWorkUnit.otherPlayerbufferStruct NodeBuffInfo = NetBufferInfo[i];
                for (int j = 0; j < NodeBuffInfo.effects.Count; j++)
                {
                    NetWorkUnit.otherPlayerbufferStruct_Effect NodeEffect = NodeBuffInfo.effects[j];
                    eBufferEffect eType = (eBufferEffect)NodeEffect.type;
                    switch (eType)
                    {
                        // Mapping from buff effect to condition: silence, dizzy, fear and
                        // move-forbid set their own flags, frozen sets eForbidJump, skill-no-cd
                        // sets eSkillNoCD and weak sets eUnableSkill. A buff that persists raises
                        // OnAbnormalEvent twice per update, false and then true, because each flag
                        // is cleared and set again with events on.
                        case eBufferEffect.bSilence:
                            {
                                SetAbnormalCondition(eAbnormalConditions.eSlient,true);
                            }
                            break;
                        case eBufferEffect.bDizzy:
                            {
                                SetAbnormalCondition(eAbnormalConditions.eDizzy,true);
                            }
                            break;
                        case eBufferEffect.bFear:
                            {
                                SetAbnormalCondition(eAbnormalConditions.eFear,true);
                            }
                            break;
                        case eBufferEffect.bMoveForbid:
                            {
                                SetAbnormalCondition(eAbnormalConditions.eForbidMove,true);
                            }
                            break;
                        case eBufferEffect.bSuper:
                            {
                                mIsSelectable = false;
                                //deselect
                                if (PlayerAvatarControl.HasPlayer)
                                {
                                    if (PlayerAvatarControl.PlayerAvatar.CurrentTarget == this)
                                    {
                                        PlayerAvatarControl.PlayerAvatar.SetCurrentTarget(null);
                                    }
                                }
                            }
                            break;
                        case eBufferEffect.bFrozen:
                            {
                                SetAbnormalCondition(eAbnormalConditions.eForbidJump,true);
                            }
                            break;
                        case eBufferEffect.bSkillNoCd:
                            {
                                SetAbnormalCondition(eAbnormalConditions.eSkillNoCD,true);
                            }
                            break;
                        case eBufferEffect.bWeak:
                            {
                                SetAbnormalCondition(eAbnormalConditions.eUnableSkill,true);
                            }
                            break;
                        default:
                            break;
                    }
                }
            }

            // After rebuilding, the change hook stops any move or skill that the new flags forbid.
            OnAbnormalConditionChanged();
        }
        [LuaInterface.NoToLuaAttribute]
        public void UpdateBuffer()
        {
            // Selectability is restored on every update and turned off again only while a bSuper
            // effect is present.
            mIsSelectable = true;
            if(mHasAIState)
            {
                UpdateBufferWithAI();
            }
            else
            {
                UpdateBufferNOAI();
            }
        }

        [LuaInterface.NoToLuaAttribute]
        public virtual int AddBuffer(NetWorkUnit.otherPlayerbufferStruct buff)
        {
            // While the stealth effect is active, buffs are only stored. Visuals, Lua and buff
            // recomputation are skipped, and duplicate handles are not merged.
            if (IsStealthEffectActive)
            {
                NetBufferInfo.Add(buff);
                return 1;
            }
            BufferModel config = UnityCommon.Singleton<BufferModel>.Instance();
            for (int i = 0; i < NetBufferInfo.Count; i++)
            {
                // A known handle is replaced in place and only the update hook runs, with no
                // effect restart.
                if (NetBufferInfo[i].buff_handle == buff.buff_handle)
                {
                    NetWorkUnit.otherPlayerbufferStruct oldBuff = NetBufferInfo[i];
                    NetBufferInfo[i] = buff;
                    OnUpdateBuff(buff);
                    // Returns 1 for the store-only and replace paths, and 0 for a new buff, also
                    // when its config is missing.
                    return 1;

                }
            }

            NetBufferInfo.Add(buff);
            // Conditions are recomputed before the config lookup, so a buff with unknown config
            // still affects abnormal state.
            UpdateBuffer();
            ConfigData.buffconfig cfg = UnityCommon.Singleton<BufferModel>.Instance().GetBuffer(buff.id);
             if(cfg == null)
            {
                Debug.LogErrorFormat("无法找Buffer配置 {0}",buff.id);
                return 0;
            }
            OnAddBuff(buff);
			// Body changes run for every new buff with a config, while the visual starts only when
			// the creature is visible.
			ChangeBodyOnUpdateBuffer(buff);
            if (IsVisible)
                stateEffect.StartBuff(buff.buff_handle, cfg, true);
            return 0;
        }

        public virtual void ChangeBodyOnUpdateBuffer(NetWorkUnit.otherPlayerbufferStruct buff)
		{
			
		}

        public virtual void ChangeBodyOnRemoveBuffer(NetWorkUnit.otherPlayerbufferStruct buff)
        {

        }
        [LuaInterface.NoToLuaAttribute]
		public virtual void RemoveBuffer(long handle)
		{
            // While the stealth effect is active, only the record is removed: no visuals end, no
            // state is recomputed and no hooks run.
            if (IsStealthEffectActive)
            {
                NetWorkUnit.otherPlayerbufferStruct temp = null;
                for (int i = 0; i < NetBufferInfo.Count; i++)
                {
                    if (NetBufferInfo[i].buff_handle == handle)
                    {
                        temp = NetBufferInfo[i];
                        NetBufferInfo.RemoveAt(i);
                        break;
                    }
                }
            }
            else
            {
                NetWorkUnit.otherPlayerbufferStruct temp = null;
                for (int i = 0; i < NetBufferInfo.Count; i++)
                {
                    if (NetBufferInfo[i].buff_handle == handle)
                    {
                        temp = NetBufferInfo[i];
                        // Visuals are ended before the entry leaves the list, and state is
                        // recomputed before the body and Lua remove hooks run.
                        DoRemoveBuffer(temp);
                        NetBufferInfo.RemoveAt(i);
                        break;
                    }
                }

                // Conditions are recomputed even when no buff had that handle.
                UpdateBuffer();

                if (temp != null)
                {
                    ChangeBodyOnRemoveBuffer(temp);
                    OnRemoveBuff(temp);
                }
            }
		}

		[LuaInterface.NoToLuaAttribute]
		public void RemoveOneTypeBuffer(int bufferType)
		{
			NetWorkUnit.otherPlayerbufferStruct temp = null;
			BufferModel bm = UnityCommon.Singleton<BufferModel>.Instance();
			// The loop walks backwards because RemoveBuffer deletes from this same list.
			for (int i = NetBufferInfo.Count - 1; i >= 0; i--)
			{
				NetWorkUnit.otherPlayerbufferStruct oneBuff = NetBufferInfo[i];
				ConfigData.buffconfig cfg = UnityCommon.Singleton<BufferModel>.Instance().GetBuffer(oneBuff.id);
				if(cfg.buffType == bufferType)
				{
					RemoveBuffer(oneBuff.buff_handle);
				}
			}
		}

        public void RefreshEffectState()
        {
            // Same work as RevisitBuffer(false).
            RevisitBuffer(false);
        }
		[LuaInterface.NoToLuaAttribute]
		public void RebuildEffectState()
		{
			// Starts every buff's visual with false as the third argument, walking from the end,
			// then recomputes conditions. An empty list skips both steps.
			if(NetBufferInfo == null || NetBufferInfo.Count == 0)
				return;
			BufferModel bm = UnityCommon.Singleton<BufferModel>.Instance();
			for (int i = NetBufferInfo.Count - 1; i >= 0; i--)
			{
				NetWorkUnit.otherPlayerbufferStruct oneBuff = NetBufferInfo[i];
				ConfigData.buffconfig cfg = bm.GetBuffer(oneBuff.id);
				stateEffect.StartBuff(oneBuff.buff_handle, cfg, false);
			}
            UpdateBuffer();
        }

        public void StopAllBufferEffect()
        {
            stateEffect.StopAllEffect();
        }
        [LuaInterface.NoToLuaAttribute]
        public void RemoveAllBuffer(bool flag)
        {
            // Each buff's visuals end first. The list is cleared and the clear hook fires only if
            // something was present.
            bool hasBuff = NetBufferInfo.Count > 0;
            for (int i = 0; i < NetBufferInfo.Count; i++)
            {
                NetWorkUnit.otherPlayerbufferStruct buff = NetBufferInfo[i];
                DoRemoveBuffer(buff);
            }
            if (hasBuff)
            {
                NetBufferInfo.Clear();
                UpdateBuffer();
                OnClearBuff(flag);
            }
        }

        private bool DoRemoveBuffer(NetWorkUnit.otherPlayerbufferStruct buff)
        {
            ConfigData.buffconfig cfg = UnityCommon.Singleton<BufferModel>.Instance().GetBuffer(buff.id);
            if (cfg == null)
            {
                Debug.LogErrorFormat("无法找Buffer配置 {0}", buff.id);
                return false;
            }
            if (IsVisible)
                stateEffect.EndBuff(buff.buff_handle);
            return true;
        }

		protected void RevisitBuffer(bool IsCallFromBorn = false)
        {
			if(NetBufferInfo.Count == 0)
				return;
			for (int i = NetBufferInfo.Count - 1; i >= 0; i--)
			{
				NetWorkUnit.otherPlayerbufferStruct oneBuff = NetBufferInfo[i];
				ConfigData.buffconfig cfg = UnityCommon.Singleton<BufferModel>.Instance().GetBuffer(oneBuff.id);
                if (cfg.runanim != null)
                {
                    GameState.Effect.StateEffectRunAnimation.ApplyAnimation(this, cfg.runanim);
                }
				else if (!string.IsNullOrEmpty(cfg.shader))
					{
            			// Every shader-based buff restarts the same effect id, regardless of which
            			// buff it belongs to.
            			int shaderID = 1001;
                        stateEffect.RestartEffect(shaderID, IsCallFromBorn);
					}
                else if (cfg.transform != null&&cfg.transform.Count == 4)
				{
					stateEffect.StartBuff(oneBuff.buff_handle, cfg, false);
				}
				else if(cfg.anyeff_id > 0 || cfg.headeff > 0 || cfg.footeff > 0)
				{
					stateEffect.StartBuff(oneBuff.buff_handle, cfg, false);
				}
				else
				{

				}
			}

            UpdateBuffer();

        }


        // for lua

        [LuaInterface.NoToLuaAttribute]
        public int objectLookupID
        {
            get;
            set;
        }

        [LuaInterface.NoToLuaAttribute]
        static ObjectLookup sLookup = new ObjectLookup();

        [LuaInterface.NoToLuaAttribute]
        public static bool GetObject(int id, out Creature result)
        {
            IObjectLookupItem temp;
            if(sLookup.Get(id, out temp))
            {
                result = (Creature)temp;
                return true;
            }
            result = null;
            return false;
        }
#endregion

        [HideInInspector]
        [LuaInterface.NoToLuaAttribute]
        public CreaturePtr ThisWeakPtr
        {
            get { return _mWeakPtr; }
        }
        protected AssetMultiGameObjectRefLoaderMono m_gameObjectLoader;
        protected AssetMultiGameObjectRefLoaderMono gameObjectLoader
        {
            // Adds the loader component on first access. OnRespawn and OnRecycle forward to it
            // only when it already exists.
            get
            {
                if(m_gameObjectLoader == null)
                {
                    m_gameObjectLoader = gameObject.AddComponent<AssetMultiGameObjectRefLoaderMono>();
                }
                return m_gameObjectLoader;
            }
        }
        // Buff add, update, remove, clear 执行一次Lua Buff系统
        #region luabuffsystem
        //这四个Lua约定死，不能修改
        const int BUFF_EVT_LUA_ADD = 1;
        /// <summary>
        /// The Lua side matches these values exactly.
        /// </summary>
        const int BUFF_EVT_LUA_UPDATE = 0;
        const int BUFF_EVT_LUA_REMOVE = -1;
        const int BUFF_EVT_LUA_CLEAR = -255;

        protected List<int> m_invisbleOutfit = null;
        /// <summary>
        /// Non-null while a delayed hide from SetUnCull is pending. It blocks IsCulled and, by
        /// default, SetCull.
        /// </summary>
        Coroutine m_cullCoroutine = null;
        protected bool mIsCulled;

        protected long mStealthEffectBufferHandle;
        /// <summary>
        /// While true, AddBuffer and RemoveBuffer only edit the record list.
        /// </summary>
        protected bool mIsStealthEffectActive;

        // 一个Buff添加
        [LuaInterface.NoToLuaAttribute]
        public void OnAddBuff(NetWorkUnit.otherPlayerbufferStruct buf)
        {
            // The buff manager is notified first, even without a Lua table. Lua is called only
            // when the method table exists and the script options pass this buff, and slot 2 of
            // the table receives every buff event. For example, effects of types 5 with data_type
            // 0 and data 1.5 and 7 with data_type 1 and data 3 yield the table {5, 1.5, 7, 3}.
            UnityCommon.SharedSingletonBehaviour<EntityBuffManager>.Instance.OnAddBuff(this, buf);
            if (_luaMethodTable == null)
                return;
            if (!entityScriptOptions.CheckToLua(buf))
                return;
            LuaFunction func = _luaMethodTable.GetMethod(2);
            if (func == null)
                return;
            LuaTable tab = _luaMethodTable.GetLuaTable();
            LuaState l = LuaClient.GetMainState();
            func.BeginPCall();

            func.Push(tab);
            // Arguments pushed: the owning table, the event code, the handle as a string, id,
            // count, reset time, then a flat table of pairs (effect type, value) holding only
            // effects that go to Lua.
            func.Push(BUFF_EVT_LUA_ADD);

            func.Push(buf.buff_handle.ToString());
            func.Push(buf.id);
            func.Push((int)buf.count);
            func.Push(buf.reset_time);
            if (buf.effects.Count >= 0)
            {
                BufferModel m = UnityCommon.Singleton<BufferModel>.Instance();
                l.LuaCreateTable(buf.effects.Count, 0);
                int idx = 0;
                for (int i = 0; i < buf.effects.Count; i++)
                {
                    NetWorkUnit.otherPlayerbufferStruct_Effect e = buf.effects[i];
                    if (m.IsBufferEffectGoesToLua(e.type))
                    {
                        l.Push((short)e.type);
                        l.LuaRawSetI(-2, ++idx);
                        // data_type 0 sends the combined data as a float. Anything else sends it
                        // truncated to an int.
                        if (e.data_type == 0)
                        {
                            l.Push(((float)e.combi_data));
                        }
                        else
                        {
                            l.Push((int)e.combi_data);
                        }
                        l.LuaRawSetI(-2, ++idx);

                    }
                }
                func.PushOne();
            }
            func.PCall();
            func.EndPCall();
        }

        // 一个Buff更新
        [LuaInterface.NoToLuaAttribute]
        public void OnUpdateBuff(NetWorkUnit.otherPlayerbufferStruct buf)
        {
            // Same argument layout as OnAddBuff, with the update event code. Here the
            // script-option check runs before the method-table check.
            UnityCommon.SharedSingletonBehaviour<EntityBuffManager>.Instance.OnUpdateBuff(this, buf);
            if (!entityScriptOptions.CheckToLua(buf))
                return;

            if (_luaMethodTable == null)
                return;
            LuaFunction func = _luaMethodTable.GetMethod(2);
            if (func == null)
                return;
            LuaTable tab = _luaMethodTable.GetLuaTable();
            LuaState l = LuaClient.GetMainState();
            func.BeginPCall();

            func.Push(tab);
            func.Push(BUFF_EVT_LUA_UPDATE);

            func.Push(buf.buff_handle.ToString());
            func.Push(buf.id);
            func.Push((int)buf.count);
            func.Push(buf.reset_time);
            if (buf.effects.Count >= 0)
            {
                BufferModel m = UnityCommon.Singleton<BufferModel>.Instance();
                l.LuaCreateTable(buf.effects.Count, 0);
                int idx = 0;
                for (int i = 0; i < buf.effects.Count; i++)
                {
                    NetWorkUnit.otherPlayerbufferStruct_Effect e = buf.effects[i];
                    if (m.IsBufferEffectGoesToLua(e.type))
                    {
                        l.Push((short)e.type);
                        l.LuaRawSetI(-2, ++idx);
                        if (e.data_type == 0)
                        {
                            l.Push(((float)e.combi_data));
                        }
                        else
                        {
                            l.Push(((int)e.combi_data));
                        }
                        l.LuaRawSetI(-2, ++idx);
                    }
                }
                func.PushOne();
            }
            func.PCall();
            func.EndPCall();
        }

        // 一个Buff移除
        [LuaInterface.NoToLuaAttribute]
        public void OnRemoveBuff(NetWorkUnit.otherPlayerbufferStruct buf)
        {
            // Sends only the event code, the handle as a string and the id, with no count, reset
            // time or effects.
            UnityCommon.SharedSingletonBehaviour<EntityBuffManager>.Instance.OnRemoveBuff(this, buf);
            if (_luaMethodTable == null)
                return;
            if (!entityScriptOptions.CheckToLua(buf))
                return;
            _luaMethodTable.Call(2, BUFF_EVT_LUA_REMOVE, buf.buff_handle.ToString(), buf.id);
        }

        // Buff类型全移除
        [LuaInterface.NoToLuaAttribute]
        public void OnClearBuff(bool flag)
        {
            // flag goes to both the buff manager and Lua, and no script-option filter applies.
            UnityCommon.SharedSingletonBehaviour<EntityBuffManager>.Instance.OnClearBuff(this, flag);
            if (_luaMethodTable == null)
                return;
            _luaMethodTable.Call(2, BUFF_EVT_LUA_CLEAR, flag);
        }
        #endregion

        //attribute

        [LuaInterface.NoToLuaAttribute(Bridge = true)]
        public virtual void SetStealth(bool flag, bool isSelf)
        {
            // Stealth here only hides through SetVisible with default shadow, HUD and deselect
            // handling. The eStealth condition is not touched.
            SetVisible(!flag);
        }

        /// <summary>
        /// Each typed attribute getter forwards its key to the matching mEntityAttr getter.
        /// </summary>
        [LuaInterface.NoToLuaAttribute(Bridge = true)]
        public int GetAttrInt(int key)
        {
            return mEntityAttr.GetInt(key);
        }

        [LuaInterface.NoToLuaAttribute(Bridge = true)]
        public uint GetAttrUInt(int key)
        {
            return mEntityAttr.GetUInt(key);
        }

        [LuaInterface.NoToLuaAttribute(Bridge = true)]
        public float GetAttrFloat(int key)
        {
            return mEntityAttr.GetFloat(key);
        }

        [LuaInterface.NoToLuaAttribute(Bridge = true)]
        public long GetAttrLong(int key)
        {
            return mEntityAttr.GetLong(key);
        }

        [LuaInterface.NoToLuaAttribute(Bridge = true)]
        public ulong GetAttrULong(int key)
        {
            return mEntityAttr.GetULong(key);
        }

        [LuaInterface.NoToLuaAttribute(Bridge = true)]
        public string GetAttrString(int key)
        {
            return mEntityAttr.GetString(key);
        }

        public void ReplaceShader(string shaderID)
        {
            var shaderConfig = Framework.CommonConfigModel.GetShader(shaderID, true);
            if (shaderConfig == null)
            {
                Debug.LogWarningFormat("unable to find shader config {0}", shaderID);
                return;
            }
            string shader = shaderConfig.name;
            if (string.IsNullOrEmpty(shader))
                return;
            Shader replaceShader = CustomShaders.ShaderManager.Find(shader);
            if (replaceShader == null)
            {
                Debug.LogWarningFormat("unable to find shader {0}", shader);
                return;
            }

            // Materials are gathered inside the callback first and edited only after
            // FilterAttachment returns.
            List<Material> mats = new List<Material>();
            //replace all
            actor.FilterAttachment(ActorSystem.eRenderBody.eBody, (ActorSystem.AttachmentSlot slot) => {
                var renders = slot.attachmentBehavior.RendererArray;
                foreach(var rend in renders)
                {
                    Material mat = rend.material;
                    Shader oldShader = mat.shader;
                    mats.Add(mat);
                }
            });
            //color
            var colors = shaderConfig.colors;
            var floats = shaderConfig.floats;
            for(int i = 0; i < mats.Count; i++)
            {
                var mat = mats[i];
                mat.shader = replaceShader;
                if(colors != null)
                {
                    for(int j = 0; j < colors.Count; j++)
                    {
                        var color = colors[j];
                        mat.SetColor(color.name, color.color);
                    }
                }
                if (floats != null)
                {
                    for (int j = 0; j < floats.Count; j++)
                    {
                        var fl = floats[j];
                        mat.SetFloat(fl.name, fl.value);
                    }
                }

            }
        }
        #region state

        [AdvancedInspector.Inspect, AdvancedInspector.Group("网络数据"), AdvancedInspector.Descriptor(Name = "异常状态")]
        protected bool[] mAbnormalConditions = new bool[18];

        #endregion

        public void SetShadowVisible(bool isVisible)
        {
            visiblityModule.SetShadowEnable(isVisible);
        }

        public override void OnRespawn()
        {
            // The loader is respawned and the creature joins sLookup again before base.OnRespawn
            // runs.
            if (m_gameObjectLoader != null)
                m_gameObjectLoader.OnRespawn();
            sLookup.OnAwake(this);
            base.OnRespawn();
            // A new weak pointer is made on respawn, so old pointers to the previous life stay
            // cleaned and invalid.
            _mWeakPtr = new CreaturePtr(this);
        }

        public override void OnRecycle()
        {
            // The list is emptied before RemoveAllBuffer, so no per-buff visuals or clear hook run
            // during recycle.
            NetBufferInfo.Clear();
            RemoveAllBuffer(true);
            // Both command layers stop before movement halts and runtime managers are disabled.
            // The main stop passes no stopper.
            StopMainCommand();
            StopMoveCommand(false);
            mIsPosYLocked = false;
            StopMovement();
            DisableRuntimeActionManager();
            if (m_hasActor)
            {
                TransformUtil.Reset(m_actor.transform);
                TransformUtil.Reset(m_actor.GetModelRoot());
            }
            mBillBoardNode = null;
            mFloatingTextNode = null;
            mHitReactTimestamp = 0f;
            BodyMountInfo.Clear();
            mIsDeadCommandRunning = false;
            _mCurrentTarget = CreaturePtr.emptyptr;
            // Every condition, including dead and teleported, resets for pooled reuse.
            Array.Clear(mAbnormalConditions, 0, mAbnormalConditions.Length);
            // Each registered module recycles after the condition flags have been cleared.
            for (int i = 0; i < mEntityModules.Count; i++)
            {
                mEntityModules[i].OnRecycle();
            }
            if (m_gameObjectLoader != null)
                m_gameObjectLoader.OnDespawn();
            m_invisbleOutfit = null;
            disableEffect = false;
            // A pending delayed hide is stopped so it cannot fire during the next life.
            if (m_cullCoroutine != null)
                StopCoroutine(m_cullCoroutine);
            m_cullCoroutine = null;
            base.OnRecycle();
            // Pointers to this life turn invalid, as when the creature is destroyed.
            _mWeakPtr.Clean();
        }

        [LuaInterface.NoToLuaAttribute]
        public int GetRegionIdx()
        {
            Vector3 position = transform.position;
            // Grid cells are GRIDUNIT wide, truncated toward zero.
            int gridX = (int)(position.x / GridMap.GRIDUNIT);
            int gridZ = (int)(position.z / GridMap.GRIDUNIT);
            return UnityCommon.Singleton<SceneModel_M3>.Instance().GetRegionIdx(gridX, gridZ);
        }

        [LuaInterface.NoToLuaAttribute]
        public bool IsAreaType(eAreaAttribute etype)
        {
            // Compares the enum value directly with the region index at the creature's current
            // position.
            int regionIdx = GetRegionIdx();
            return (int)etype == regionIdx;
        }
    }
}
