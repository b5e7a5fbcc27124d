/*
 * Drives the locally controlled player character on top of the shared Avatar logic. It reads
 * network attributes (HP, MP, position, speeds and state bits), gates incoming commands and skill
 * use, and keeps a preferred target alongside the current one. It finds enemies by circle or
 * rectangle collider scans or by walking every entity. It also runs the player AI managers for
 * skill use, normal attack and a state hook. Each frame Update refreshes the region and audio
 * position, runs commands, then applies a deferred tail command once no main command or AI module
 * is running. InitAIProperty must run before the AI and range-based members, because it loads the
 * ranges and registers the managers.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;
using System.IO;
using System;
using static GameState.SkillControl;
using GameState.Command;
using VELNOZO;
using NetWorkUnit;
using GameState.AI;
using GameCore;
using GameState;
using ActorSystem;
using LConfigData = ConfigData;
using SceneRender;
using Random = UnityEngine.Random;
using Framework;
using Common;
using LuaInterface;

namespace GameLogic
{
    [AdvancedInspector.AdvancedInspectorAttribute(false)]
    public class PlayerAvatar : Avatar
    {
        /// <summary>
        /// Static backing field, so one value is shared by every PlayerAvatar and outlives any
        /// single instance.
        /// </summary>
        private static NetWorkUnit.monster_attr mPetAttr;
        /// <summary>
        /// RunWalkCommand plays the goto marker only while this is true and then clears it. The
        /// marker therefore shows for the first successful path only, until something sets this
        /// back to true.
        /// </summary>
        public bool ShowGotoMarker = true;
        /// <summary>
        /// Created and filled with formation points in Awake; CapturePosition depends on it.
        /// </summary>
        [UnityEngine.HideInInspector] public ActorFormation actorFormation;

        #region common

        public static NetWorkUnit.monster_attr petAttr
        {
            get { return mPetAttr; }
            set { mPetAttr = value; }
        }

        #endregion

        #region override avatar

        [UnityEngine.HideInInspector] public override float AttackSpeed
        {
            // attackSpeed is stored in thousandths, so a raw 1500 gives 1.5.
            get { return attribute.attackSpeed * 0.001f; }
        }

        public override ulong HP
        {
            // Returns 0 while attribute has not been assigned yet, so HP can be read before the
            // first network sync.
            get
            {
                if (attribute == null) return 0uL;
                return (uint) attribute.hp;
            }
        }

        public override ulong MAXHP
        {
            get
            {
                if (attribute == null) return 0uL;
                return (uint) attribute.maxHP;
            }
        }

        public override uint MP
        {
            get
            {
                if (attribute == null) return 0u;
                return (uint) attribute.mp;
            }
        }

        protected override bool IsNetworkStateKickable
        {
            // Each of these state tests checks a single bit of attribute.state. Unlike HP and MP
            // they read attribute without a null check, so they need attribute to be assigned
            // first.
            get { return (attribute.state & 65536L) != 0; }
        }

        protected override bool IsNetworkStateHitReact
        {
            get { return (attribute.state & 524288L) != 0; }
        }

        public override bool IsNetworkStateBattle
        {
            get { return (attribute.state & 32L) != 0; }
        }

        #endregion

        /// <summary>
        /// Created once in InitShadow. ShowDirectionArrow uses it without a null check, so
        /// InitShadow must have run before the arrow is toggled.
        /// </summary>
        protected GameObject DirectionArrow;
        [UnityEngine.HideInInspector]
        protected bool mRequestSwitchWeapon ;
        [UnityEngine.HideInInspector] protected bool mSwitchingWeapon;

        /// <summary>
        /// While this is true, CommandCondition rejects every skill command and posts the
        /// weapon-switch message.
        /// </summary>
        public bool SwitchingWeapon
        {
            get { return mSwitchingWeapon; }
            set { mSwitchingWeapon = value; }
        }

        /// <summary>
        /// Inspector-only debug hook that stops movement from the editor.
        /// </summary>
        [AdvancedInspector.Inspect]
        private void DebugStopMove()
        {
            StopMove(true, true);
        }

        //is mScheduledSkill are ready to use
         internal SkillUsage ScheduledSkill
        {
            // Returns a skill only while the scheduled ID is positive and younger than
            // OptionInterface.PlayerAI_ScheduleSkillLife seconds. For example, with a set time of
            // 10 and a life of 2, a read at 12.5 resets the ID to -1 and returns null. Otherwise
            // the ID is resolved through FindUsableSkill on each read, so the result can still be
            // null.
            get
            {
                if (mScheduledSkill <= 0) 
                    return null;
                if (Time.time - mScheduledSkillSetTime > OptionInterface.PlayerAI_ScheduleSkillLife)
                {
                    mScheduledSkill = -1;

                    Debug.LogFormat("[mScheduledSkill] timeout {0}", Time.time);

                    return null;
                }
                var s = FindUsableSkill(mScheduledSkill);

                Debug.LogFormat("[mScheduledSkill] eval {0}", Time.time);
                return s;
            }
            // A non-null value stores its ID and the current time, which restarts the timeout.
            // Null clears the schedule with -1.
            set
            {
                if (value != null)
                {
                    mScheduledSkillSetTime = Time.time;
                    mScheduledSkill = value.ID;
                    Debug.LogFormat("[mScheduledSkill] set {0}", Time.time);
                }
                else
                    mScheduledSkill = -1;
            }
        }

        /// <summary>
        /// Stores only a weak pointer, so a destroyed creature makes the pointer invalid instead of
        /// being kept alive.
        /// </summary>
        [NoToLua] public void SetPreferredTarget(Creature so)
        {
            if (so == null)
                _mPreferredTarget = CreaturePtr.emptyptr;
            else
                _mPreferredTarget = so.ThisWeakPtr;
        }

        /// <summary>
        /// Validates lazily: a preferred target that is dead, unselectable, or farther away than
        /// AutoDeselectEnemyRange is cleared on read, and null is returned.
        /// </summary>
        [NoToLua] public Creature GetPreferredTarget()
        {
            if (!_mPreferredTarget.IsVaild)
                return null;
            var so = _mPreferredTarget.Object;

            // if the target is dead or not-selectable, clear
            if (so.IsDead || !so.IsSelectable)
            {
                _mPreferredTarget = CreaturePtr.emptyptr;
                return null;
            }

            // if the target is far way, clear
            if ((so.ThisTransform.position - ThisTransform.position).magnitude > AutoDeselectEnemyRange)
            {
                _mPreferredTarget = CreaturePtr.emptyptr;
                return null;
            }

            return so;
        }

        /// <summary>
        /// A value of -1 or less means no scheduled skill. ScheduledSkill checks for a value of 0
        /// or less.
        /// </summary>
        protected int mScheduledSkill = -1;
        protected float mScheduledSkillSetTime;
        /// <summary>
        /// Texts built by the attribute-change handlers. FlowTextQueue drains them, one entry per
        /// configured delay.
        /// </summary>
        protected Queue<string> FlowAttrQueue = new Queue<string>();
        /// <summary>
        /// Non-null while the drain coroutine is running. The handlers check it so that only one
        /// drain coroutine runs at a time.
        /// </summary>
        protected Coroutine FlowAttrCoroutine;
        private float StateEffectFlashColor_PlayerTimeStamp = 0;
        internal static float StateEffectFlashColor_PlayerInterval = 0.5f;
        /// <summary>
        /// Deferred command that Update applies once the avatar is idle. StartAI discards it.
        /// </summary>
        public TailCommand mTailCommand;


        /// <summary>
        /// Selects the AI config that SetupAIParams loads from PetModel.
        /// </summary>
        [AdvancedInspector.Group("debug")]public int AIConfigID = -1;
        /// <summary>
        /// Kept separate from the current target: the current target can change while this one
        /// persists, until GetPreferredTarget invalidates it.
        /// </summary>
        protected CreaturePtr _mPreferredTarget = CreaturePtr.emptyptr;

        /// <summary>
        /// Adds the under-foot direction arrow once per avatar. It is parented with
        /// worldPositionStays false, so its prefab offsets stay relative to the player.
        /// </summary>
        public override void InitShadow(int shadowType)
        {
            base.InitShadow(shadowType);

            // 玩家脚下的方向指示效果
            if (DirectionArrow == null)
            {
                var effect = EntityStaticPrefabs.Instance.CreateDirectionalEffect() as GameEffects.RefHolderParticle;
                effect.transform.SetParent(transform, false);

                DirectionArrow = effect.gameObject;
            }
        }

        protected override void SetupShadow()
        {
            // A negative shadow type leaves the actor's own shadow untouched. Otherwise that
            // shadow is disabled in favour of a shadow node, which is created only once, and its x
            // scale is stored as the base shadow scale.
            if (mShadowType >= 0)
            {
                m_actor.EnableShadow(false, false);
                if (mShadowNode == null)
                {
                    ShadowNode shadow_node = EntityStaticPrefabs.Instance.CreateShadowNode(mShadowType);
                    if (shadow_node != null)
                    {
                        shadow_node.SetupRoot(this.transform);
                        mShadowNode = shadow_node;
                        mShadowScale = shadow_node.transform.localScale.x;
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing when the target is unchanged. Otherwise it moves the selection effect from
        /// the old target to the new one and, when postMessage is set, reports the new handle to
        /// the server, or 0 when the target was cleared.
        /// </summary>
        [NoToLua]
        public override void SetCurrentTargetPtr(CreaturePtr value, bool postMessage = true)
        {
            if (_mCurrentTarget != value)
            {
                // Captured before the base call overwrites _mCurrentTarget, because
                // SwapSelectionEffect needs both the old and the new target.
                CreaturePtr oldTarget = _mCurrentTarget;
                base.SetCurrentTargetPtr(value);
                PlayerAvatarControl.SwapSelectionEffect(oldTarget, _mCurrentTarget);

                // 选中目标要通知server
                if (postMessage)
                {
                    if (!_mCurrentTarget.IsVaild)
                    {
                        PlayerInput.OnSelectTarget(0);
                    }
                    else
                    {
                        PlayerInput.OnSelectTarget(_mCurrentTarget.Object.Handle);
                    }
                }
            }
        }

        #region unity interface

        #region 初始化，更新相关

        protected override void Awake()
        {
            // Registers 8 formation slots at offsets of 2 around the player: three in the +2 row,
            // two at the sides in the 0 row, and three in the -2 row, with the group index given
            // by the third argument. DoneAddPoint closes the list before use.
            base.Awake();
            actorFormation = gameObject.AddComponent<ActorFormation>();
            actorFormation.AddPoint(0.0f, 2.0f, 1); //---1
            actorFormation.AddPoint(-2.0f, 2.0f, 1); //---1
            actorFormation.AddPoint(2.0f, 2.0f, 1); //---1

            actorFormation.AddPoint(-2.0f, 0.0f, 0); //---0
            actorFormation.AddPoint(2.0f, 0.0f, 0); //---0

            actorFormation.AddPoint(0.0f, -2.0f, 2); //---2
            actorFormation.AddPoint(-2.0f, -2.0f, 2); //---2
            actorFormation.AddPoint(2.0f, -2.0f, 2); //---2
            actorFormation.DoneAddPoint();

            // Makes the shadow manager follow this player. OnDestroy clears it again.
            ShadowMgr.Instance.SetFollowTarget(ThisWeakPtr);
        }

        protected override void Update()
        {
            // Region tracking starts only once the scene's area regions are initialised. The other
            // per-frame steps run regardless.
            if (UnityCommon.Singleton<SceneModel_M3>.Instance().IsAreaRegionInited)
                UpdateRegion();
            UpdateAudioListener();
            if (mStateEffect != null)
            {
                mStateEffect.OnUpdate();
            }
            
            OnCommandUpdate();

            // The tail command waits until there is no running main command and
            // HasAIModuleRunning() is negative. The field is cleared before Apply, so a tail
            // command set during Apply is kept for a later frame rather than lost.
            if(RunningMainCommand == null && HasAIModuleRunning() < 0)
            if (mTailCommand != null)
            {
                var tail = mTailCommand;
                mTailCommand = null;
                tail.Apply(this);
            }
        }

        protected override void OnDestroy()
        {
            // Unhooks the shadow manager, releases the attack state and stops coroutines,
            // including the attribute-text drain, before base teardown.
            ShadowMgr.Instance.SetFollowTarget(null);
            RelieveAttack();
            StopAllCoroutines();
            base.OnDestroy();
        }

        public override void ChangeDir(int dir, bool now)
        {
            base.ChangeDir(dir, now);
        }

        public override void Relocate()
        {
            // Server coordinates and move speed are in hundredths of a world unit. For example, x
            // = 1250 places the avatar at 12.5.
            var x = attribute.x * 0.01f;
            var y = attribute.y * 0.01f;

            _SetLocationXZ(x,y);
            MoveSpeed = attribute.moveSpeed * 0.01f;
        }

        #region Command

        public override void RunCommand(GameState.Command.Command command)
        {
            // While abnormal condition 6 is set, every command except a teleport is dropped
            // silently. During a story, every command is dropped.
            if (command.CommandType != GameState.Command.eCommandType.eTeleportCommand && mAbnormalConditions[6])
            {
                return;
            }

            if (StorySystem.Instance.IsPlayStory())
            {
                return;
            }

            base.RunCommand(command);
        }

        public override void StartMoveTween(Vector3 target, DG.Tweening.Ease easeFunc, float moveSpeed, bool isOnGround = true)
        {
            // Hides the click-to-move marker before tween movement takes over.
            PlayerAvatarControl.StopGotoEffect();
            base.StartMoveTween(target, easeFunc, moveSpeed, isOnGround);
        }

        protected override void StopMoveCommand(bool restoreIdle = false)
        {
            PlayerAvatarControl.StopGotoEffect();
            base.StopMoveCommand(restoreIdle);


        }

        #region Move Command Interface

        /// <summary>
        /// Accepts the switch request and returns true without doing anything further.
        /// </summary>
        public override bool CommandSwitchWeapon()
        {
            return true;
        }

        public override bool CommandIdle()
        {
            return CommandAny((int) ActionType.ACTION_IDLE, 0);
        }

        /// <summary>
        /// The path is searched to the target projected onto the terrain, but the walk command
        /// itself receives the original target. If no path is found, the goto marker is hidden and
        /// false is returned, so the caller can tell that the move was refused.
        /// </summary>
        protected override bool RunWalkCommand(Vector3 target, int animatorID = ActorController_Move)
        {
            if (FindPath(PhysicsUtil.GetTerrainPosition(target)))
            {
                var cmd = WalkNavMeshCommand.Create();
                cmd.Init(this, (int) ActionType.ACTION_RUN, ActorController_Move, target);
                RunCommand(cmd);

                // 显示和第一次寻路完成.
                if (ShowGotoMarker)
                {
                    PlayerAvatarControl.PlayGotoEffect(target);
                    ShowGotoMarker = false;
                }
            
                return true;
            }
            else
            {
                PlayerAvatarControl.StopGotoEffect();
                return false;
            }
        }

        public override bool CommandDead(int kick, bool dispear, long killer)
        {
            // Releases the attack and ends any joystick drag before the base death handling, so
            // joystick movement does not stay active after death.
            RelieveAttack();

            if (PlayerAvatarControl.IsJoyMove)
            {
                PlayerAvatarControl.OnJoystickMoveEnd();
            }

            return base.CommandDead(kick, dispear, killer);
        }

        /// <summary>
        /// Checks run in this order. Switching weapon, being dead, and having skills disabled each
        /// post a localised message and return false. Failing CanOverrideCommand(3) or having
        /// abnormal condition 6 set returns false without a message.
        /// </summary>
        public override bool CommandCondition()
        {
            if (SwitchingWeapon)
            {
                MsgDispatcher.SendMessage(GlobalEventType.SYMBOL_MSG,
                    new object[] {Language.Get("skillUse_SwitchWeapon")});
                return false;
            }

            if (IsDead)
            {
                MsgDispatcher.SendMessage(GlobalEventType.SYMBOL_MSG,
                    new object[] {Language.Get("skillUse_Dead")});
                return false;
            }

            if (!CanUseSkill)
            {
                MsgDispatcher.SendMessage(GlobalEventType.SYMBOL_MSG,
                    new object[] {Language.Get("skillUse_Disabled")});
                return false;
            }

            if (!CanOverrideCommand(3))
            {
                return false;
            }

            if (GetAbnormalCondition(6))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Every skill request passes through CommandCondition first. CommandClientSkill runs only
        /// when that check passes.
        /// </summary>
        public override bool CommandSkill(int skillID, int skillLevel, bool isChainSkill, long targetHandle = 0,
            float targetX = -1,
            float targetZ = -1)
        {
            if (!CommandCondition())
            {
                return false;
            }

            bool success = CommandClientSkill(skillID, skillLevel, isChainSkill, targetHandle, targetX, targetZ);

            return success;
        }
        #endregion

        #region state

        protected override void HandleCollectionState(uint curState, uint oldState)
        {
            // Acts only on the transition out of a collection state. Entering a collection state
            // or moving between two collection states does nothing here.
            bool curvalid = ConfigData.EntityDefines.IsCollectionState(curState);
            bool oldvalid = ConfigData.EntityDefines.IsCollectionState(oldState);
            if (oldvalid && !curvalid)
            {
                // actually ,state change before system channel event arrive.
                if (CurrentMainCommand is CollectCommand)
                {
                    StopMainCommand();
                }

                OnEntityEvent(Avatar.eEntityEvent.EntityEvent_CollectEnd);
            }
        }

        #endregion

        public void WalkAnimation(bool start = true)
        {
            // true plays the move animation; false returns the actor to idle.
            if (start)
                RunAnimator(ActorController_Move, false, 1);
            else
                RunAnimatorIdle();
        }

        #endregion

        #region others

        public override void InitComponents(int behaviorCount, bool collider2D, bool collider3D)
        {
            base.InitComponents(behaviorCount,
                                collider2D,
                                collider3D);

            // Runs after the base call because m_actor is used here.
            m_actor.SetPreloadExtendAnimations(true);
        }

        private void InitBehaviors()
        {
            // Starts the behaviour tree using the eAILogic manager type.
            InitialBehaviorTree((int)GameState.AI.AIManagerType.eAILogic);
        }

        public override void InitVisible()
        {
            base.InitVisible();

            // The run-dust state effect is enabled only when the Player_Enable_Dust option is on.
            if (OptionInterface.Player_Enable_Dust)
            {
                mStateEffect.EnableEffect(StateEffect.StateEffect_run, 10, null);
            }

            SupportCameraAction = true;
        }

        #endregion

        #endregion

        #endregion

        #region 行为系统相关

        private int OnBehaviorEvent(int which, string eventname)
        {
            return 0;
        }

        /// <summary>
        /// After the base handling, broadcasts STATE_CHANGED with the new and old state values as
        /// the two message arguments.
        /// </summary>
        public override void OnStateChange(uint new_value, uint old_value)
        {
            base.OnStateChange(new_value, old_value);

            MsgDispatcher.SendMessage(GlobalEventType.STATE_CHANGED, new object[] {new_value, old_value});
        }

        #endregion

        public List<FormationUnit> CapturePosition(UnityEngine.Vector3 target)
        {
            // Positions the formation around the target and returns the formation's
            // formationRuntime list.
            actorFormation.CapturePosition(target);

            return actorFormation.formationRuntime;
        }

        /// <summary>
        /// 玩家进入探索状态后需要实时显示脚下游戏效果
        /// </summary>
        /// <param name="flag"></param>
        public void ShowDirectionArrow(bool flag)
        {
            // During a story or a jump the arrow is forced off whatever flag says. Otherwise
            // SetActive is called only when the visibility actually changes.
            if ((StorySystem.Instance.IsPlayStory() || StorySystem.Instance.IsPlayJump()))
            {
                DirectionArrow.SetActive(false);
                return;
            }

            if (DirectionArrow.activeSelf != flag)
            {
                DirectionArrow.SetActive(flag);
            }
        }

        [NoToLua]
        public override void OnMoveCommandStop(GameState.Command.eCommandType type,
                                               GameState.Command.eCommandType nextType)
        {
            // Both move-stop paths hide the goto marker before the base logic runs.
            PlayerAvatarControl.StopGotoEffect();
            base.OnMoveCommandStop(type, nextType);
        }

        [NoToLua]
        public override void OnMoveCommandEnd(GameState.Command.eCommandType type)
        {
            PlayerAvatarControl.StopGotoEffect();
            base.OnMoveCommandEnd(type);
        }


        private IEnumerator FlowTextQueue()
        {
            // Waits PlayerDisplay_HUD_AttrChange_Delay seconds after each dequeued entry. Entries
            // added while it waits are picked up by the same loop. When the queue empties,
            // FlowAttrCoroutine is cleared so the next enqueue starts a new coroutine.
            while (FlowAttrQueue.Count > 0)
            {
                string text = FlowAttrQueue.Dequeue();

                yield return new WaitForSeconds(OptionInterface.PlayerDisplay_HUD_AttrChange_Delay);
            }

            FlowAttrCoroutine = null;
        }

        public override void OnIntChange(int key, int newvalue, int oldvalue)
        {
            // Attribute text is built only when the delay option is positive and the key has a
            // config description. The base handler runs in every case.
            if (OptionInterface.PlayerDisplay_HUD_AttrChange_Delay > 0)
            {
                LConfigData.entity_attr_desc desc = CommonConfigModel.GetEntity_attr_desc(key);
                if (desc != null)
                {
                    string text = null;
                    // show_type 0 shows the change, formatted with {0} as the attribute name and
                    // {1} as the change. For example, 100 to 80 gives -20 and uses down_desc,
                    // while a zero change uses up_desc. Any other show_type formats the new value
                    // with num_desc.
                    if (desc.show_type == 0)
                    {
                        int change_val = newvalue - oldvalue;
                        if (change_val >= 0)
                        {
                            text = string.Format(desc.up_desc, desc.desc, change_val);
                        }
                        else
                        {
                            text = string.Format(desc.down_desc, desc.desc, change_val);
                        }
                    }
                    else
                    {
                        text = string.Format(desc.num_desc, desc.desc, newvalue);
                    }

                    FlowAttrQueue.Enqueue(text);
                    if (FlowAttrCoroutine == null)
                    {
                        FlowAttrCoroutine = StartCoroutine(FlowTextQueue());
                    }
                }
            }

            base.OnIntChange(key, newvalue, oldvalue);
        }

        [NoToLua]
        public override void OnBodyPartChanged(AttachmentSlot slot, bool changeSkeleton)
        {
            base.OnBodyPartChanged(slot, changeSkeleton);
        }

        [NoToLua]
        public override void OnAttachmentChanged(AttachmentSlot slot, bool changeSkeleton)
        {
            // Attachment changes that do not alter the skeleton are ignored, so the base handler
            // is not called for them.
            if (!changeSkeleton)
                return;
            base.OnAttachmentChanged(slot, changeSkeleton);
        }

        public override void OnMountCallback(AttachmentSlot slot, bool changeSkeleton)
        {
            base.OnMountCallback(slot, changeSkeleton);
        }

        [NoToLua]
        public override void OnUIntChange(int key, uint newvalue, uint oldvalue)
        {
            if (OptionInterface.PlayerDisplay_HUD_AttrChange_Delay > 0)
            {
                LConfigData.entity_attr_desc desc = CommonConfigModel.GetEntity_attr_desc(key);
                if (desc != null)
                {
                    string text = null;
                    if (desc.show_type == 0)
                    {
                        int change_val;
                        // Unsigned subtraction would wrap, so the larger value minus the smaller
                        // is computed and then negated. For example, 50 to 30 gives -(int)20 =
                        // -20.
                        if (newvalue > oldvalue)
                        {
                            change_val = (int) (newvalue - oldvalue);
                        }
                        else
                        {
                            change_val = -(int) (oldvalue - newvalue);
                        }

                        if (change_val >= 0)
                        {
                            text = string.Format(desc.up_desc, desc.desc, change_val);
                        }
                        else
                        {
                            text = string.Format(desc.down_desc, desc.desc, change_val);
                        }
                    }
                    else
                    {
                        text = string.Format(desc.num_desc, desc.desc, newvalue);
                    }

                    FlowAttrQueue.Enqueue(text);
                    // The text is always queued. The drain coroutine starts only when the
                    // component is active and enabled, so text queued while inactive waits for a
                    // later change to start it.
                    if (FlowAttrCoroutine == null && this.isActiveAndEnabled)
                    {
                        FlowAttrCoroutine = StartCoroutine(FlowTextQueue());
                    }
                }
            }

            base.OnUIntChange(key, newvalue, oldvalue);
        }

        [NoToLua]
        public override void OnLongChange(int key, long newvalue, long oldvalue)
        {
            if (OptionInterface.PlayerDisplay_HUD_AttrChange_Delay > 0)
            {
                LConfigData.entity_attr_desc desc = CommonConfigModel.GetEntity_attr_desc(key);
                if (desc != null)
                {
                    string text = null;
                    if (desc.show_type == 0)
                    {
                        // Signed values can be subtracted directly. Unlike the uint and ulong
                        // handlers, this one adds no activity check before starting the coroutine.
                        long change_val = newvalue - oldvalue;
                        if (change_val >= 0)
                        {
                            text = string.Format(desc.up_desc, desc.desc, change_val);
                        }
                        else
                        {
                            text = string.Format(desc.down_desc, desc.desc, change_val);
                        }
                    }
                    else
                    {
                        text = string.Format(desc.num_desc, desc.desc, newvalue);
                    }

                    FlowAttrQueue.Enqueue(text);
                    if (FlowAttrCoroutine == null)
                    {
                        FlowAttrCoroutine = StartCoroutine(FlowTextQueue());
                    }
                }
            }

            base.OnLongChange(key, newvalue, oldvalue);
        }

        [NoToLua]
        public override void OnUlongChange(int key, ulong newvalue, ulong oldvalue)
        {
            if (OptionInterface.PlayerDisplay_HUD_AttrChange_Delay > 0)
            {
                LConfigData.entity_attr_desc desc = CommonConfigModel.GetEntity_attr_desc(key);
                if (desc != null)
                {
                    string text = null;
                    if (desc.show_type == 0)
                    {
                        long change_val;
                        // Same wrap-safe difference as the uint handler, widened to long. For
                        // example, 10 to 4 gives -(long)6 = -6.
                        if (newvalue > oldvalue)
                        {
                            change_val = (long) (newvalue - oldvalue);
                        }
                        else
                        {
                            change_val = -(long) (oldvalue - newvalue);
                        }

                        if (change_val >= 0)
                        {
                            text = string.Format(desc.up_desc, desc.desc, change_val);
                        }
                        else
                        {
                            text = string.Format(desc.down_desc, desc.desc, change_val);
                        }
                    }
                    else
                    {
                        text = string.Format(desc.num_desc, desc.desc, newvalue);
                    }

                    // Text is neither queued nor drained while the GameObject is inactive in the
                    // hierarchy, so changes made while it is hidden produce no text.
                    if (gameObject.activeInHierarchy)
                    {
                        FlowAttrQueue.Enqueue(text);
                        if (FlowAttrCoroutine == null)
                        {
                            FlowAttrCoroutine = StartCoroutine(FlowTextQueue());
                        }
                    }
                }
            }

            base.OnUlongChange(key, newvalue, oldvalue);
        }


        /// <summary>
        /// Overridden with an empty body, so this class draws nothing when selected.
        /// </summary>
        protected override void OnDrawGizmosSelected()
        {
        }


        public override bool UIntAttrChangeHandler(int key, uint oldvalue)
        {
            // The base handler runs first, and its result is returned unchanged. The cases below
            // only add player-specific side effects.
            bool isProccessed = base.UIntAttrChangeHandler(key, oldvalue);
            if (attribute != null)
            {
                switch ((actor_def) key)
                {
                    //PK相关
                    case actor_def.P_PK_MOD:
                    {
                        // The camp is recomputed only when the Camp attribute differs from the old
                        // value passed in. The result goes through SetCampValue, which also
                        // updates the collider flag, and then the HUD conditions are refreshed.
                        uint value = mEntityAttr.GetUInt(eEntityAttr.Camp);
                        if (value != oldvalue)
                        {
                            _mCampValue = PKModeControl.MainPlayerChangePkMode((ConfigData.ePKMode) value);
                            SetCampValue(_mCampValue);
                            HUDCanvasConditionConfig.Instance.RefreshHUDCondition();
                        }
                    }
                        break;

                    case actor_def.P_TEAM_ID:
                    {
                        // A team or guild change always recomputes the camp from the current PK
                        // mode, because friend-or-foe depends on membership as well as mode.
                        uint value = mEntityAttr.GetUInt(eEntityAttr.Camp);
                        _mCampValue = PKModeControl.MainPlayerChangePkMode((ConfigData.ePKMode) value);
                        SetCampValue(_mCampValue);
                        HUDCanvasConditionConfig.Instance.RefreshHUDCondition();
                    }
                        break;

                    case actor_def.P_GUILD_ID:
                    {
                        uint value = mEntityAttr.GetUInt(eEntityAttr.Camp);
                        _mCampValue = PKModeControl.MainPlayerChangePkMode((ConfigData.ePKMode) value);
                        SetCampValue(_mCampValue);
                        HUDCanvasConditionConfig.Instance.RefreshHUDCondition();
                    }
                        break;
                    case actor_def.P_MP:
                    {
                        uint mpValue = mEntityAttr.GetUInt(eEntityAttr.Mp);
                        // The HP bar is shown only when MP dropped. The HP display flag decides,
                        // falling back to the name display flag when it is 0, and eNever
                        // suppresses the bar.
                        if (mpValue < oldvalue)
                        {
                            eHUD_DisplayFlag displayFlag = HUD_HP_DisplayFlag;
                            if (HUD_HP_DisplayFlag == 0)
                            {
                                displayFlag = HUD_Name_DisplayFlag;
                            }

                            if (displayFlag != eHUD_DisplayFlag.eNever)
                            {
                                ShowHPBar(true);
                            }
                        }
                    }
                        break;
                }
            }

            return isProccessed;
        }

        /// <summary>
        /// 判断上次使用的技能是否是攻击技能
        /// </summary>
        public override bool LastSkillIsAttack()
        {
            // An ID of 0 or less means no skill has been used yet, which counts as not an attack.
            if (LastUsedSkillID <= 0)
                return false;

            return mAttackModule.IsAttack(LastUsedSkillID);
        }

        /// <summary>
        /// 通用攻击cd
        /// </summary>
        /// <param name="NextSkillID">下一个释放的技能ID</param>
        public bool CheckCommonCD(int NextSkillID)
        {
            // Going from an attack skill to a non-attack skill skips the common cooldown and
            // returns false. Every other pair, such as attack to attack or non-attack to attack,
            // defers to IsInCommonCD.
            var lastSkillIsAttack = mAttackModule.IsAttack(LastUsedSkillID);
            var nextSkillIsAttack = mAttackModule.IsAttack(NextSkillID);
            //上次使用的技能是攻击技能，而本次不是，则不进入，通用CD的计算
            if (lastSkillIsAttack && !nextSkillIsAttack)
            {
                return false;
            }

            return IsInCommonCD();
        }

        public override bool StartAI(string name, int index = -1)
        {
            // Drops any pending tail command, so one queued before this AI cannot run after the AI
            // finishes.
            mTailCommand = null;
            return base.StartAI(name, index);
        }

        [NoToLua]
        public void SetTailCommand(TailCommand command)
        {
            mTailCommand = command;
        }

        [NoToLua(Bridge=true)]
        public override Vector3 GetCameraFocusPosition()
        {
            // Raises the focus point by the actor's HeightOffset, so the camera aims at the body
            // rather than the feet. Without an actor the base position is used.
            if (m_hasActor)
            {
                Vector3 pos = ThisTransform.position;
                pos.y += m_actor.HeightOffset;
                return pos;
            }

            return base.GetCameraFocusPosition();
        }

        [NoToLua(Bridge=true)]
        public override void SetCampValue(int val)
        {
            _mCampValue = val;
            // The collider flag combines the camp bits with one bit chosen by entity type. For
            // example, camp 4 and type 3 give 4 | 8 = 12.
            SetCollider2DFlag(_mCampValue | (1 << mEntityAttr.type));
        }

        public override void EnableTrain(bool train)
        {
            // The direction arrow is shown when train is false and hidden when it is true.
            base.EnableTrain(train);
            ShowDirectionArrow(!train);
        }

        #region guideline

        /// <summary>
        /// Rebuilt on each ShowGuideLine call and reused between calls.
        /// </summary>
        private List<Vector3> mGuideLinePoints = new List<Vector3>();

        [NoToLua]
        public void ShowGuideLine(Vector3[] path, float gap, float height = 0.1f)
        {
            // gap must be positive, otherwise the inner loop never advances. Both endpoints of
            // each segment are snapped to ground height first, so markers follow the terrain,
            // lifted by height.
            mGuideLinePoints.Clear();
            var grid = AStarPathFinder.GridMap.Instance;
            // t carries across segments, which keeps the spacing even around corners. For segments
            // of lengths 5 and 5 with a gap of 2, markers fall at 0, 2 and 4 on the first; t
            // becomes 6 - 5 = 1, so the second gets 1, 3 and 5.
            float t = 0;
            for (int i = 0; i < path.Length - 1; ++i)
            {
                var p1 = path[i];
                var p2 = path[i + 1];
                grid.DetectGround(p1.x, p1.z, out p1.y);
                grid.DetectGround(p2.x, p2.z, out p2.y);
                var dir = (p2 - p1).normalized;
                float dist = (p1 - p2).magnitude;
                while (t <= dist)
                {
                    var pos = Vector3.Lerp(p1, p2, t / dist);
                    pos.y += height;

                    mGuideLinePoints.Add(pos);
                    t += gap;

                    var rot = Quaternion.LookRotation(dir);
                    // Plays a world effect at each marker, turned to face along the current
                    // segment.
                    EffectInterface.PlayEffect_World(3761, pos, rot.eulerAngles);
                }

                t -= dist;
            }
        }

        [NoToLua]
        public override void OnCommandTeleportComplete()
        {
            base.OnCommandTeleportComplete();
            // After the base completes the teleport, the entity manager is told that the player's
            // teleport has finished.
            EntityManager.Instance.OnPlayerTeleportFinish();
        }

        #endregion

        #region region detect

        /// <summary>
        /// Region index last reported through EntityEvent_Region. It starts at -1.
        /// </summary>
        protected int regionIdx = -1;
        
        protected int oldPosX = -1;
        protected int oldPosZ = -1;

        protected void UpdateRegion()
        {
            var loc = transform.position;
            // Quantises the position to grid cells, so the region lookup runs only when the cell
            // changes. For example, with a cell size of 1, x = 3.7 and z = 5.2 give cell (3, 5).
            // Negative cell coordinates always count as changed.
            int posX = (int) (loc.x / AStarPathFinder.GridMap.GRIDUNIT);
            int posZ = (int) (loc.z / AStarPathFinder.GridMap.GRIDUNIT);
            if (oldPosX < 0 || oldPosZ < 0 || oldPosX != posX || oldPosZ != posZ)
            {
                oldPosX = posX;
                oldPosZ = posZ;
                int idx = GetRegionIdx();
                // The region event fires only when the region index itself changes, not on every
                // cell change.
                if (regionIdx != idx)
                {                    
                    regionIdx = idx;
                    
                    OnEntityEvent(Creature.eEntityEvent.EntityEvent_Region, regionIdx);
                }
            }
        }
        protected Vector3 lastPos = Vector3.zero;
        protected void UpdateAudioListener()
        {
            // The audio position is pushed only after a move of more than 0.01 units, since 0.01
            // squared is 0.0001.
            if ((this.ThisTransform.position - this.lastPos).sqrMagnitude > 0.0001f)
            {
                SceneMap.MapManager.Instance.UpdateAudioObj(this.ThisTransform.position, 0);
            }

            this.lastPos = this.ThisTransform.position;
        }
        #endregion

        [NoToLua]
        public int GetAwakeEnterSkillId()
        {
            // Returns -1 when there is no skill module.
            if (mSkillModule == null)
                return -1;

            int skillId = mSkillModule.AwakeEnterSkillId;
            return skillId;
        }

        #region sprint

        public override void InitProperty()
        {
            base.InitProperty();
            // Clears the awake state after the base has initialised the properties.
            mAwakeState = false;
        }

        #endregion

        #region 阵营
        
        /// <summary>更具站位设置阵营</summary>
        /// <returns>是否设置了阵营</returns>
        public bool SetCampValueByStandPoint(Creature ent)
        {
            // Differing stand points make the other entity a foe. Equal non-zero stand points make
            // it neutral. When both are 0, nothing is changed and false is returned.
            int a = this.attribute.standPoint;
            int b = ent.GetStandPoint();
            if (a != b)
            {
                ent.SetCampValue(ConfigData.EntityDefines.CampPlayerFoeValue);
                return true;
            }
            else if (a != 0)
            {
                ent.SetCampValue(ConfigData.EntityDefines.CampNeutralValue);
                return true;
            }
            return false;
        }
        #endregion

        #region AI

        private static bool MonsterBossFilter(Creature ent)
        {
            // Only Monsters whose type is at or above MONSTER_TYPE_BOSS pass. Every other creature
            // is rejected.
            var monster = ent as Monster;
            if (monster != null)
            {
                return monster.typeconfig.type >= ConfigData.EntityDefines.MONSTER_TYPE_BOSS;
            }
            return false;
        }

        /// <summary>
        /// Set by StartNormalAttack and cleared by StopNormalAttack.
        /// </summary>
        public bool AIUseAttackOnly {
            get
            {
                return mAIUseAttackOnly;
            }
            set
            {
                mAIUseAttackOnly = value;
            }
        }
        /// <summary>
        /// Loaded from the AI config. It serves as the base radius for HasEnemyInRange and
        /// HasSpecifiedEntityInRange and is copied into each AI manager.
        /// </summary>
        private float AverageAwareRange;

        protected bool mAIUseAttackOnly = false;

        #region select target

        private void SetupAIParams()
        {
            // Must run before InitAIState, since the managers take AverageAwareRange when they are
            // created. The config ranges are in hundredths, so 1500 becomes 15 world units.
            var ins = UnityCommon.Singleton<PetModel>.Instance();
            var conf = ins.GetAIConfig(AIConfigID);
            mAIModule = new EntityModule.AIModule(conf);
            AverageAwareRange = mAIModule.mAIConfig.Get_awareRange();

            AutoSelectEnemyRange = conf.autoSelectRange * 0.01f;
            AutoDeselectEnemyRange = conf.autoDeSelectRange * 0.01f;
        }
        // auto select target range
        private float AutoSelectEnemyRange;
        private float AutoDeselectEnemyRange;
        public bool StopCheckEntityInRangeWhenAIRunning = true;
        //检测范围内的目标类型
        public int CheckEntityInRangeTypo = ConfigData.EntityDefines.CampHostileValue | ConfigData.EntityDefines.CampPlayerFoeValue;
        //筛选目标函数
        public delegate bool EntityFilter(Creature ent);

        /// <summary>
        /// 随机选择目标
        /// </summary>
        public long SelectRandomTarget(bool random, int typo)
        {
            // Returns 0 without scanning while a main command runs, an AI manager is active, the
            // network battle bit is set, or a valid preferred target exists.
            if (RunningMainCommand != null)
                return 0;

            if (mAIState.CurrentAIManager != null)
                return 0;

            if (IsNetworkStateBattle)
                return 0;

            var target = GetPreferredTarget();
            if (target != null)
                return 0;

            EntityFilter filterCallback = null;
            // typo 0 means the default hostile mask and prefers bosses. Any other mask is scanned
            // without a filter.
            if (typo == 0)
            {
                typo = this.CheckEntityInRangeTypo;
                filterCallback = MonsterBossFilter;
            }

            return DetectEntityInRange(typo, random, true, filterCallback);
        }

        public long ChangeTargetRandomly(bool random, float width, float height, int typo)
        {
            EntityFilter filterCallback = null;
            if (typo == 0)
            {
                typo = this.CheckEntityInRangeTypo;
                filterCallback = MonsterBossFilter;
            }
            
            var pre = GetPreferredTarget();
            var isse = false;
            // The preferred target is made unselectable during the scans so they pick a different
            // creature. Its previous selectability is restored afterwards.
            if (pre != null)
            {
                // forbid the pretarget in detect
                isse = pre.IsSelectable;
                pre.IsSelectable = false;
            }
            
            // The forward rectangle is tried first, without the boss filter, then the circle. Each
            // scan that finds nothing clears the current target and notifies the server, even
            // though settarget is false.
            GameLogic.Creature object1 = DetectSceneObjectInRect(typo, width, height, random, false);
            if (object1 == null)
            {
                object1 = DetectSceneObjectInRange(typo, random, false, filterCallback);
            }
            
            if (pre != null)
            {
                pre.IsSelectable = isse;
            }

            // A hit becomes both the current and the preferred target. The return value is its
            // handle, or 0 when nothing was found.
            if (object1 != null)
            {
                SetCurrentTarget(object1, true);
                SetPreferredTarget(object1);
            }

            return object1 ? object1.Handle : 0;
        }
        
        public void ClearTargetAll()
        {
            SetCurrentTarget((Creature) null, true);
            SetPreferredTarget(null);
        }

        /// <summary>
        /// The preferred target is set only when the handle resolved to a live current target.
        /// </summary>
        public void SetTargetAll(long handle, bool postMessage)
        {
            SetCurrentTarget(handle, postMessage);
            if (CurrentTarget != null)
                SetPreferredTarget(CurrentTarget);
        }

        /// <param name="typo">类型</param>
        /// <param name="random">随机抽取实体</param>
        /// <param name="settarget">是否改变目标选择</param>
        [NoToLua]
        public long DetectEntityInRange(int typo, bool random, bool settarget,
            EntityFilter filterCallback)
        {
            var obj1 = DetectSceneObjectInRange(typo, random, settarget, filterCallback);
            if (obj1 == null)
            {
                return 0;
            }
            return obj1.Handle;
        }
        #region 碰撞检测相关
        /// <summary>
        /// Scratch list shared by both scans and cleared before each use, to avoid allocating on
        /// every scan.
        /// </summary>
        List<ActorSystem.ActorEasyCollider2D.CollideInfo> mTempTargets = new List<ActorSystem.ActorEasyCollider2D.CollideInfo>();
        public Creature DetectSceneObjectInRect(int typo, float width, float height, bool random, bool settarget)
        {
            Creature result = null;
            if (mTempTargets == null)
            {
                mTempTargets = new List<ActorSystem.ActorEasyCollider2D.CollideInfo>();
            }
            else
            {
                mTempTargets.Clear();
            }

            ActorSystem.ActorEasyCollider2D easyCollider = this.mEasyCollider;
            var sth = this.transform.position;
            // A width or height of 0 falls back to AutoSelectEnemyRange, so a 0-by-0 request scans
            // a square of that range.
            if (width == 0.0f)
            {
                width = AutoSelectEnemyRange;
            }
            if (height == 0.0f)
            {
                height = AutoSelectEnemyRange;
            }

            easyCollider.SetRectangleForward(sth, width, height);
            easyCollider.DoCollide(
                ActorSystem.ColliderType.eRect,
                typo,
                1,
                ref mTempTargets,
                true);
            if (mTempTargets.Count > 0)
            {
                int index = 0;
                GameLogic.Creature entity = null;
                // Picks the first hit, or a uniformly random one when random is set.
                if (random)
                {
                    index = UnityEngine.Random.Range(0, mTempTargets.Count);
                }
                entity = mTempTargets[index].entity;
                result = entity;
                if (settarget && entity != null)
                {
                    SetCurrentTarget(entity, true);
                }
            }
            else
            {
                // An empty scan clears the current target and notifies the server.
                this.SetCurrentTargetPtr(CreaturePtr.emptyptr, true);
            }
            return result;
        }
        [NoToLua]
        public Creature DetectSceneObjectInRange(int typo, bool random, bool settarget, EntityFilter filter)
        {
            Creature result = null;
            if (mTempTargets == null)
            {
                mTempTargets = new List<ActorSystem.ActorEasyCollider2D.CollideInfo>();
            }
            else
            {
                mTempTargets.Clear();
            }

            ActorSystem.ActorEasyCollider2D easyCollider = this.mEasyCollider;
            var sth = this.transform.position;

            // The circle radius is always AutoSelectEnemyRange, so SetupAIParams must have run
            // first.
            easyCollider.SetCircleCollider(sth, AutoSelectEnemyRange);
            easyCollider.DoCollide(
                ActorSystem.ColliderType.eCircle,
                typo,
                1,
                ref mTempTargets,
                true);
            if (mTempTargets.Count > 0)
            {
                int index = 0;
                GameLogic.Creature entity = null;
                if (random)
                {
                    index = UnityEngine.Random.Range(0, mTempTargets.Count);
                }
                entity = mTempTargets[index].entity;

                result = entity;

                // The first hit that passes the filter replaces the random or first pick. For
                // example, if the random pick is index 2 but index 0 is a boss, the boss is
                // returned. When none pass, the earlier pick is kept.
                if (filter != null) {
                    for (var i = 0; i < mTempTargets.Count; ++i) {
                        var item = mTempTargets[i];
                        var target = item.entity;

                        if (filter(target)) {
                            result = target;
                            break;
                        }
                    }
                }
                if (settarget && result != null)
                {
                    SetCurrentTarget(result, true);
                }
            }
            else
            {
                this.SetCurrentTargetPtr(CreaturePtr.emptyptr, true);
            }
            return result;
        }
        #endregion

        #endregion

        /// <summary>
        /// Raw value behind AILockMode. The int property does not restrict it to eAILockMode
        /// values.
        /// </summary>
        int mAILockMode = 0;

        [NoToLua]
        public enum eAILockMode
        {
            UNLOCK          = 0,
            LOCK            = 1,
        }

        public int HasEnemyInRange(int collider2DFlag, float radius, bool checkSelectable)
        {
            // A radius of 0 or less is an offset from AverageAwareRange. For example, with an
            // aware range of 8, a radius of -2 gives 6 and a radius of 0 gives 8.
            if (radius <= 0)
                radius = AverageAwareRange + radius;
           
            var pos = ThisTransform.position;
            var list = EntityManager.Instance.Entities;
            // Returns the first living, camp-matching entity other than self that is strictly
            // inside the radius on the XZ plane, ignoring height. The order follows the
            // enumeration of EntityManager.Instance.Entities, and 0 means none was found.
            foreach (var pair in list)
            {
                var ent = pair.Value;
                if (ent == this)
                    continue;  // do not process self entity
                if ((ent.Collider2DFlag & collider2DFlag) == 0)
                    continue; // do not process other camp
                if (ent.IsDead)
                    continue;
                if (checkSelectable && !ent.IsSelectable)
                    continue;
                var pt = ent.ThisTransform.position;
                var gap = new Vector2(pos.x - pt.x, pos.z - pt.z);
                float dist = gap.magnitude;

                if (dist < radius)
                {
                    return ent.EntityID;
                }
            }
            return 0;
        }

        public int StartAIModule(int machineid, string statename, bool forceUpdate, string errorstate = null)
        {
            // Returns 1 when the manager cannot be switched, and 2 when the state fails to start
            // and no error state is given. Otherwise it returns 0, even if the fallback state also
            // fails. forceUpdate runs the new state right away.
            if (mAIState.ChangeManager(machineid, true))
            {
                var ret = mAIState.StartAI(statename);
                if (!ret)
                {
                    if (!string.IsNullOrEmpty(errorstate))
                    {
                        mAIState.StartAI(errorstate);
                    }
                    else
                        return 2;
                }
                if (forceUpdate)
                    mAIState.ForceUpdate();
                return 0;
            }
            return 1;
        }

        public void StopAIModule()
        {
            // Index -1 switches off the active AI manager.
            mAIState.ChangeManager(-1, true);
        }

        public int StartNormalAttack()
        {
            AIUseAttackOnly = true;
            
            // With PlayerAI_BreakAI_OnNormalAttack set, normal attack always takes over. Otherwise
            // it starts only from no manager, the use-skill manager or the attack manager, so
            // other managers keep running. The return value is the manager index after the
            // attempt.
            if (OptionInterface.PlayerAI_BreakAI_OnNormalAttack)
            {
                _StartNormalAttackAI();
            }
            else
            {
                switch ((AIManagerType)mAIState.CurrentAIManagerIndex)
                {
                    case AIManagerType.eNone:
                    case AIManagerType.eUseSkill:
                    case AIManagerType.eAttack:
                        _StartNormalAttackAI();
                        break;
                }
            }
            return mAIState.CurrentAIManagerIndex;
        }

        public void StopNormalAttack()
        {
            AIUseAttackOnly = false;
            // Clears the attack-only flag and sets the execution count of manager index 1 to 0.
            mAIState.SetManagerExecutionCount(1, 0);
        }

        void _StartNormalAttackAI()
        {
            var tPlayerAttackMgr = (int)AIManagerType.eNormalAttack;
            // "start" is entered and updated at once only when the switch succeeds. The execution
            // count of 1 is set either way.
            if (mAIState.ChangeManager(tPlayerAttackMgr, false))
            {
                mAIState.StartAI("start");
                mAIState.ForceUpdate();
            }
            mAIState.SetManagerExecutionCount(tPlayerAttackMgr, 1);
        }

        public override void InitAIProperty()
        {
            // The camp comes from casting one entity attribute to ePKMode. The team ID is fixed to
            // 1 before the AI and navigation setup.
            _mCampValue = PKModeControl.MainPlayerChangePkMode((ConfigData.ePKMode)(int)mEntityAttr.GetUInt(54));
            _mTeamID = 1;
            // Order matters: SetupAIParams creates the AI module and ranges that InitAIState hands
            // to the managers.
            SetupAIParams();
            InitNavMeshAgent();
            InitAIState();
        }

        protected override void InitAIState()
        {
            // Reuses an existing AIStateManagerBehavior or adds one, so repeated calls do not
            // stack components.
            mAIState = this.GetComponent<AIStateManagerBehavior>();
            if (mAIState == null)
            {
                mAIState = this.gameObject.AddComponent<AIStateManagerBehavior>();
            }

            // Three managers are registered in this order: use skill, normal attack, then the
            // state hook. Each gets the aware range. InitAI runs only after all three are added.
            var playerSkill = new AIManagerPlayerUseSkill();
            playerSkill.AverageAwareRange = AverageAwareRange;
            mAIState.AddManager(playerSkill);

            var pa = new AIManagerPlayerNormalAttack();
            pa.AverageAwareRange = AverageAwareRange;
            mAIState.AddManager(pa);

            var ps = new AIPlayerStateHook();
            ps.AverageAwareRange = AverageAwareRange;
            mAIState.AddManager(ps);

            mAIState.InitAI(this);
            mHasAIState = true;
        }

        public int AILockMode
        {
            get
            {
                return mAILockMode;
            }
            set
            {
                mAILockMode = value;
            }
        }

        public void SetAutoPickupSetting(int key, bool value)
        {
            // Has no effect when no DropObjectCollector is attached.
            var comp = this.GetComponent<DropObjectCollector>();
            if (comp != null)
            {
                comp.SetAutoPickupSetting(key, value);
            }
        }
        
        public int HasSpecifiedEntityInRange(int collider2DFlag, int[] entityIds, float radius, bool checkSelectable)
        {
            // The radius works as in HasEnemyInRange. An entity must also have one of the listed
            // IDs. An empty ID array always gives 0, and the array is copied into a list once per
            // call so Contains can be used.
            if (radius <= 0)
                radius = AverageAwareRange + radius;

            var pos = ThisTransform.position;
            var list = EntityManager.Instance.Entities;
            var ids = new List<int>(entityIds);
            foreach (var pair in list)
            {
                var ent = pair.Value;
                if (ent == this)
                    continue;  // do not process self entity
                if (!ids.Contains(ent.EntityID))
                    continue;  // not the target entity
                if ((ent.Collider2DFlag & collider2DFlag) == 0)
                    continue; // do not process other camp
                if (ent.IsDead)
                    continue;
                if (checkSelectable && !ent.IsSelectable)
                    continue;
                var pt = ent.ThisTransform.position;
                var gap = new Vector2(pos.x - pt.x, pos.z - pt.z);
                float dist = gap.magnitude;

                if (dist < radius)
                {
                    return ent.EntityID;
                }
            }
            return 0;
        }
        #endregion
    }
}
