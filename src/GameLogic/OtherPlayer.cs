/*
 * Client-side representation of another player's avatar driven by synced attributes. Position,
 * move speed, attack speed, HP and MP are read from the network attribute block with unit scaling.
 * Camp is derived from PK mode, recomputed when team or guild attributes change, and can be
 * overridden by stand-point comparison with the local player. Death, relive and born commands
 * reset the HUD and billboard offset around the base command flow.
 */
using StateEffect;
using UnityCommon;
using UnityEngine;

using NetWorkUnit;
using GameState;
using GameState.Command;
using AssetBundleBuilder;
using ActorSystem;
using ConfigData;
using Framework;
using GameAttr;
using LuaInterface;



namespace GameLogic
{    
    public class OtherPlayer : Avatar
    {
        protected bool mIsDespawnSelf = false;
        protected float mDespawnDelay = 0.0f;

        #region 对象周期
        protected override void Awake()
        {
            base.Awake();

            // AI state is set up as soon as the component wakes, before any commands arrive.
            InitAIState();
        }

        protected override void OnDestroy()
        {
            // Ends any ongoing attack before the base tears the object down.
            RelieveAttack();
            base.OnDestroy();
        }

        public override void ChangeBody(int bodyID)
        {
            base.ChangeBody(bodyID);
        }
        
        public override void ChangeDir(int dir, bool now)
        {
            base.ChangeDir(dir, now);
        }

        [NoToLua]
        public override void OnCommandTeleportComplete()
        {
            base.OnCommandTeleportComplete();

            // Lets the entity manager know this handle has finished teleporting, after the base
            // completion has run.
            EntityManager.Instance.OnTeleportFinish(Handle);
        }

        #endregion

        #region 同步属性 Move

        public override void Relocate()
        {
            // Attribute coordinates are in hundredths and the attribute y maps to world z, so
            // (1250, 300) places the avatar at x 12.5, z 3.
            float x = attribute.x * 0.01f;
            float z = attribute.y * 0.01f;


            _SetLocationXZ(x, z);

            MoveSpeed = attribute.moveSpeed * 0.01f;
        }
        #endregion

        #region 命令驱动
        public override void RunCommand(Command command)
        {
            base.RunCommand(command);
        }

        [HideInInspector]
        public override float AttackSpeed
        {
            get
            {
                // attackSpeed is in thousandths, so 1500 becomes 1.5.
                return attribute.attackSpeed * 0.001f;
            }
        }

        public override ulong HP
        {
            get
            {
                // Returns 0 before attributes are assigned, so HUD code can read this early.
                if (attribute == null)
                {
                    return 0;
                }

                return (uint)attribute.hp;
            }
        }

        public override ulong MAXHP
        {
            get
            {
                if (attribute == null)
                {
                    return 0;
                }

                return (uint)attribute.maxHP;
            }
        }

        public override uint MP
        {
            get
            {
                if (attribute == null)
                {
                    return 0;
                }

                return (uint)attribute.mp;
            }
        }

        public override bool CommandRelive()
        {
            // The base result is ignored; the HUD is re-shown, the billboard offset is cleared,
            // and the call always reports success.
            base.CommandRelive();

            SetHUDVisible(true);

            mBillBoardOffset = Vector3.zero;

            return true;
        }
        
        public override bool CommandBorn()
        {
            mBillBoardOffset = Vector3.zero;

            return base.CommandBorn();
        }

        public override bool CommandDead(int kick, bool dispear, long killer)
        {
            // Any attack is ended before the base dead command runs, and the HUD is kept visible
            // afterwards.
            RelieveAttack();
            var isCommandDead = base.CommandDead(kick, dispear, killer);

            SetHUDVisible(true);

            return isCommandDead;
        }
        #endregion

        #region 行为树驱动
        void InitBehaviors()
        {
            InitialBehaviorTree((int)eBehaviorDriver.eBD_Player);
        }

        int OnBehaviorEvent(int which, string eventname)
        {
            return 0;
        }
        #endregion

        #region 状态
        public override void OnStateChange(uint new_value, uint old_value)
        {
            base.OnStateChange(new_value, old_value);
            bool bIs = ((new_value & (uint)CommActorState.Blue) != 0u);
            bool bIsBlue = ((new_value & (uint)CommActorState.Blue) != 0u);
        }
        #endregion

        #region 初始化
        public override void InitAIProperty()
        {
            // Camp comes from the current PK mode, and the team is always the player camp.
            _mCampValue = PKModeControl.GetCampType(this);                
            _mTeamID = (int)GameAttr.camp_define.camp_player;
        }

        //当上马等时要刷新
        public override void InitVisible()
        {
            base.InitVisible();
            // The run-dust state effect is enabled only when the global option allows it for other
            // players.
            if (OptionInterface.OtherPlayer_Enable_Dust)
            {
                mStateEffect.EnableEffect((int)eBuffIDs.AM_RUN_DUST, 10);
            }
        }
        #endregion

        #region 属性改变
        public override bool UIntAttrChangeHandler(int key, uint oldvalue)
        {
            bool bOK = base.UIntAttrChangeHandler(key, oldvalue);
            if (attribute != null)
            {
                switch ((NetWorkUnit.actor_def)key)
                {
                    // A team or guild change can change hostility, so the camp is recomputed,
                    // applied, and the HUD display conditions are refreshed.
                    case NetWorkUnit.actor_def.P_TEAM_ID:
                        {
                            uint teamID = EntityAttr.GetUInt((int)actor_def.P_TEAM_ID);
                            _mCampValue = PKModeControl.GetCampType(this);
                            SetCampValue(_mCampValue);
                            VELNOZO.HUDCanvasConditionConfig.Instance.RefreshHUDCondition(this);
                        }
                        break;
                    case NetWorkUnit.actor_def.P_GUILD_ID:
                        {
                            uint guildID = EntityAttr.GetUInt((int)actor_def.P_TEAM_ID);
                            _mCampValue = PKModeControl.GetCampType(this);
                            SetCampValue(_mCampValue);
                            VELNOZO.HUDCanvasConditionConfig.Instance.RefreshHUDCondition(this);
                        }
                        break;
                }
            }
            return bOK;
        }
        #endregion

        [NoToLua]
        public override void OnAttachmentChanged(AttachmentSlot slot, bool changeSkeleton)
        {
            base.OnAttachmentChanged(slot, changeSkeleton);
            // Wing attachments also need their animation set up once they are attached.
            if (slot.BodyPartID == eBodyParts.HP_WING)
            {
                SetWingAnimation(slot);
            }
        }

        #region
        /// <summary>
        /// Returns false when there is no local player or the comparison result is 0, which leaves
        /// the camp to other logic. A result of 1 marks a foe and 2 marks neutral; any other
        /// non-zero result returns true without changing the camp.
        /// </summary>
        public override bool SetCampValueByStandPoint()
        {
            if (PlayerAvatarControl.HasPlayer)
            {
                int myPoint = PlayerAvatarControl.PlayerAvatar.GetStandPoint();
                int typePoint = GetStandPoint();

                int result = EntityDefines.CheckEnemyByStandPoint(myPoint, typePoint);

                if (result == 0)
                {
                    return false;
                }

                if (result == 1)
                {
                    _mCampValue = EntityDefines.CampPlayerFoeValue;
                }
                else if (result == 2)
                {
                    _mCampValue = EntityDefines.CampNeutralValue;
                }

                return true;
            }


            return false;
        }

        #endregion

    }

}
