/*
 * Drives a pooled monster entity from its monster and monster-type configs. InitProperty loads the
 * config by attribute id and derives collision radius, speeds and the death and disappear
 * behaviours. When the body skeleton loads, a spawning monster runs its born command once, and the
 * foot effect starts either when that command completes or straight away when there is no born
 * behaviour. On death, a kick-out command is built from the last skill that hit the monster, or
 * the base dead flow runs, and despawning reuses the delay computed there. HUD flags, name text
 * and name colour come from HUD options, level display and type colour.
 */
using System.Collections.Generic;
using GameAttr;
using GameLogic;
using GameState;

using UnityCommon;

using ConfigData;
using GameState.Command;
using Framework;
using StateEffect;

using ActorSystem;

using UnityEngine;
using AdvancedInspector;
using NetWorkUnit;
using LuaInterface;
using AssetBundleBuilder;

#region Monster
namespace GameLogic
{
    [AdvancedInspector.AdvancedInspector(false)]
    public class Monster : NPCBase
    {
        public static int Monster_PoolID = 1;

        /// <summary>
        /// Set by OnBodyPartChanged; CommandBorn refuses to run until it is true, and OnRecycle
        /// clears it.
        /// </summary>
        private bool mHasBodyLoaded = false;
        /// <summary>
        /// Makes CommandBorn a one-shot per spawn; OnRecycle clears it so a pooled monster can be
        /// born again.
        /// </summary>
        private bool mIsSpawnBehaviorCalled = false;
        /// <summary>
        /// Handle from EffectInterface for the playing foot effect; 0 means none is playing.
        /// </summary>
        private int mFootEffectHandle = 0;

        [Inspect, Group("debug"), Descriptor(Name = "怪物配置")]
        [NoToLua]
        protected monsterconfig mMonsterConfig = null;

        [Inspect, Group("debug"), Descriptor(Name = "怪物类型配置")]
        [NoToLua]
        protected monstertype mMonsterTypeConfig = null;
        
        [NoToLua]
        public Transform _mHitMass = null;

        public static bool Name_IsEmoryRedModle = false;
        
        public Monster()
        {
        }
        
        public override void OnRecycle()
        {
            // Reset both born-gating flags so a reused instance waits for its body and runs its
            // born behaviour again.
            mHasBodyLoaded = false;
            mIsSpawnBehaviorCalled = false;
            base.OnRecycle();
        }

        [NoToLua]
        public monsterconfig config
        {
            get
            {
                return mMonsterConfig;
            }
        }
        [NoToLua]
        public monstertype typeconfig
        {
            get
            {
                return mMonsterTypeConfig;
            }
        }
        

        #region 加载完毕
        public override string EntityName
        {
            get
            {
                return mEntityName;
            }
        }
        #endregion
        
        public override void OnCommandDeadComplete()
        {
        }
        
        /// <summary>
        /// Spawning monsters with a born behaviour get their foot effect only once the born command
        /// finishes.
        /// </summary>
        public override void OnCommanBornComplete()
        {
            ShowFootEffect();
        }


        /// <summary>
        /// Plays the configured foot effect, stopping any previous one first so that only one
        /// handle is tracked; a footEffect of 0 or less means none.
        /// </summary>
        protected void ShowFootEffect(bool ispooded = false)
        {
            if (mMonsterConfig == null)
            {
                return;
            }

            int handle = mMonsterConfig.footEffect;
            if (0 < handle)
            {
                StopFootEffect();
                mFootEffectHandle = EffectInterface.PlayEffect_Creature_Transform(this, handle, 0, ispooded, null);
            }
        }

        protected void StopFootEffect()
        {
            if (0 < mFootEffectHandle)
            {
                EffectInterface.StopEffect(mFootEffectHandle);
                mFootEffectHandle = 0;
            }
        }


        /// <summary>
        /// A dead monster despawned with no explicit delay waits mDespawnTime, which
        /// DoNormalCommandDead computes in seconds.
        /// </summary>
        protected override void DespawnSelf(float delay = 0)
        {
            if (IsDead && delay == 0)
            {
                delay = mDespawnTime;
            }

            StopFootEffect();

            base.DespawnSelf(delay);
        }

        public override void RunCommand(Command command)
        {
            // Once a kick-out DeadCommand is running, every later command is dropped so nothing
            // can interrupt the death.
            if (mIsDeadCommandRunning)
            {
                return;
            }

            base.RunCommand(command);
        }

        public override Vector3 GetHitMassCenter()
        {
            // _mHitMass is looked up from the attachment point whenever the skeleton changes;
            // without it the base centre is used.
            if(_mHitMass)
                return _mHitMass.position;

            return base.GetHitMassCenter();
        }

        protected override void DoNormalCommandDead(int kick, bool dispear, bool isBaiShi, float delayRemove, long killer)
        {
            if (mMonsterConfig == null)
            {
                return;
            }

            // Config times are in milliseconds, so a disappear_time of 1500 gives a delay of 1.5
            // seconds; a result of 0 or less skips the dead handling entirely.
            mDespawnTime = (dispear ? mMonsterConfig.disappear_time : mMonsterConfig.delayRemove) * 0.001f;
            if (mDespawnTime <= 0f)
            {
                return;
            }

            // The kick-out path needs a normal death (not disappear), a recorded last skill, and a
            // monster type with cankickout set to 1.
            if (!dispear && LastSkillUseOnMe != null && mMonsterTypeConfig.cankickout == 1)
            {
                DeadCommand cmd = DeadCommand.Create();

                skillaction action = Singleton<SkillModel>.Instance().GetSkillAction(LastSkillUseOnMe.actionID, true);
                if (action.deadBehavior != null)
                {
                    // deadBehavior is read as [hitback, kick, kickHeight]; kick keeps the list
                    // value only when the caller passed a positive kick, otherwise it becomes 0.
                    int hitback = action.deadBehavior[0];
                    if (kick > 0 && action.deadBehavior.Count > 1)
                    {
                        kick = action.deadBehavior[1];
                    }
                    else
                    {
                        kick = 0;
                    }

                    int kickHeight = 0;
                    if (action.deadBehavior.Count > 2)
                    {
                        kickHeight = action.deadBehavior[2];
                    }
                    cmd.Init(this, mMonsterConfig.deadBehavior, (int)eCommandPriority.eCP_8, action.id, hitback, kick, kickHeight, mMonsterConfig.isBaiShi, mMonsterConfig.delayRemove, killer);
                    RunCommand(cmd);
                    // Set after RunCommand so the dead command itself is not blocked by the guard
                    // in RunCommand.
                    mIsDeadCommandRunning = true;
                    return;
                }
            }

            // Fallback when no kick-out applies, including when the skill action has no
            // deadBehavior list.
            base.DoNormalCommandDead(kick, dispear, mMonsterConfig.isBaiShi, mDespawnTime, 0);
            m_actor.EnableShadow(false);
        }
        #region 行走
        /// <summary>
        /// Returns true only when a BornCommand was started; the body must be loaded, the config
        /// present, and this not yet called for this spawn.
        /// </summary>
        public override bool CommandBorn()
        { 
            if (!mHasBodyLoaded)
            {
                return false;
            }

            if (mMonsterConfig == null)
            {
                return false;
            }

            if (mIsSpawnBehaviorCalled)
            {
                return false;
            }
            mIsSpawnBehaviorCalled = true;

            int bornEffect = mMonsterConfig.bornBehavior;
            // With no born behaviour the spawn finishes at once, so the foot effect is shown here
            // instead of in OnCommanBornComplete.
            if (0 >= bornEffect)
            {
                ShowFootEffect();
                return false;
            }
            
            BornCommand cmd = BornCommand.Create();

            // playTime is in milliseconds; a value of 800 gives a 0.8 second born command.
            float timer = mMonsterConfig.playTime * 0.001f;
            cmd.Init(this, bornEffect, (int)eCommandPriority.eCP_7, timer);
            RunCommand(cmd);

            return true;
        }

        public override void OnBodyPartChanged(AttachmentSlot slot, bool changeSkeleton)
        {
            base.OnBodyPartChanged(slot, changeSkeleton);
            mHasBodyLoaded = true;

            // Only a skeleton change starts the born behaviour and refreshes the hit-mass point;
            // other part swaps just mark the body loaded.
            if (!changeSkeleton)
            {
                return;
            }

            if (EntityDefines.IsMonsterSpawning(this))
            {
                CommandBorn();
            }

            _mHitMass = m_actor.GetAttachmentPoint(EntityDefines.HP_HITMASS);
        }

        #endregion

        public override void OnStateChange(uint new_value, uint old_value)
        {
            base.OnStateChange(new_value, old_value);
            bool bIs = ((new_value & (uint)CommActorState.Offline) != 0u);
            SetOfflineText(bIs);
        }

        public override void InitComponents(int behaviorCount, bool collider2D, bool collider3D)
        {
            base.InitComponents(behaviorCount, collider2D, collider3D);
        }

        protected override void SetupHUDFlags()
        {
            // Flags are chosen in order: an overriding entity-type option, then a per-entity-id
            // entry, then a matching monster-type entry, then the option's own defaults. With no
            // option for this entity type, the flags stay as they were.
            RawDataIntDictionary<entity_hud_option> optionDict = HUDInterface.GetOption();
            entity_hud_option option = optionDict.Get((int)EntityType);
            if (option != null)
            {
                if (option.overriding)
                {
                    HUD_Name_DisplayFlag = (eHUD_DisplayFlag)option.name_flag;
                    HUD_HP_DisplayFlag = (eHUD_DisplayFlag)option.hp_flag;
                }
                else
                {
                    entity_hud_option_entity_conf eOption = null;
                    if (option.entity_dict != null && option.entity_dict.TryGetValue(EntityID, out eOption))
                    {
                        HUD_Name_DisplayFlag = (eHUD_DisplayFlag)eOption.name_flag;
                        HUD_HP_DisplayFlag = (eHUD_DisplayFlag)eOption.hp_flag;
                    }
                    else
                    {
                        List<entity_hud_option_mt_conf> typeList = option.monster_type_conf;
                        if (typeList != null)
                        {
                            int type = mMonsterTypeConfig.type;
                            for (int i = 0; i < typeList.Count; i++)
                            {
                                entity_hud_option_mt_conf mOption = typeList[i];
                                if (mOption.id == type)
                                {
                                    HUD_Name_DisplayFlag = (eHUD_DisplayFlag)mOption.name_flag;
                                    HUD_HP_DisplayFlag = (eHUD_DisplayFlag)mOption.hp_flag;
                                    return;
                                }
                            }
                        }

                        HUD_Name_DisplayFlag = (eHUD_DisplayFlag)option.name_flag;
                        HUD_HP_DisplayFlag = (eHUD_DisplayFlag)option.hp_flag;
                    }
                }
            }
        }

        public override void InitProperty()
        {
            base.InitProperty();
            int config_ID = Framework.OptionInterface.Monster_Default_Config_ID;
            mMonsterConfig = Singleton<MonsterModel>.Instance().GetMonster(attribute.id, config_ID);
            if (mMonsterConfig == null)
            {
                Debug.LogErrorFormat("unable to find monster config id {0}", attribute.id);
                return;
            }
            
            mMonsterTypeConfig = Singleton<MonsterModel>.Instance().GetMonsterTypeConfig(mMonsterConfig.monsterType);
            attribute.SetInt((int)monster_def.P_TYPE, mMonsterConfig.monsterType);
            
            if (mMonsterConfig.volume > 0)
            {
                // The radius is volume minus half, so a volume of 3 gives 2.5; a volume of 0 or
                // less gives a radius of 0.
                mRadiusForSkillCollision = (mMonsterConfig.volume * 2 - 1) * 0.5f;
            }
            else
            {
                mRadiusForSkillCollision = 0;
            }
            
            BodySpeedWeight = mMonsterConfig.bodySpeedWeight;
            mDeadBehavior = mMonsterConfig.deadBehavior;
            mDisappearBehavior = mMonsterConfig.disappear;
            // moveSpeed is stored in hundredths, so 350 becomes 3.5.
            _mDefaultMoveSpeed = mMonsterConfig.moveSpeed * 0.01f;
            if (mMonsterConfig.turnSpeed > 0)
            {
                // A turnSpeed of 500 gives 720, which is one full 360 turn every turnSpeed
                // milliseconds.
                TurnSpeed = 360f / (mMonsterConfig.turnSpeed * 0.001f);
            }
            else
            {
                TurnSpeed = EntityDefines.DEFAULT_TURNSPEED;
            }

            // A monster that is still spawning gets its foot effect through the born path instead.
            if (!EntityDefines.IsMonsterSpawning(this))
            {
                ShowFootEffect();
            }
        }

        public override void InitAIProperty()
        {
            // A camp from the stand point wins when one resolves; otherwise servant and task
            // monsters default to neutral and all other monsters default to hostile.
            if (mEntityType == eEntityType.ENTITY_SERVANT_MONSTER ||
                mEntityType == eEntityType.ENTITY_TASK_MONSTER)
            {
                if (!SetCampValueByStandPoint())
                {
                    _mCampValue = EntityDefines.CampNeutralValue;
                }
                _mTeamID = 2;
            }
            else
            {
                if (!SetCampValueByStandPoint())
                {
                    _mCampValue = EntityDefines.CampHostileValue;
                }
            }
        }
        
        public override void InitShadow(int shadowType)
        {
            // The parameter only gates the change; the shadow type itself comes from the config.
            if (shadowType >= 0)
            {
                if (mMonsterConfig != null)
                {
                    mShadowType = mMonsterConfig.shadowType;
                }
            }
        }

        public override void InitVisible()
        {
            base.InitVisible();

            mSupportTweenPunch = true;
        }

        public override void OnRecvDamage(int damage)
        {
            mMarkDisplayHP = true;
            // Otherwise a stationary monster plays at most one hit-react per hitreact_delay
            // window. With a delay of 500, a hit sets the next allowed time 0.5 seconds ahead, and
            // hits before that are ignored.
            if (IsRestats)
            {
                CommandHitReact();
            }
            else if (!IsMoving && mMonsterTypeConfig.hitreact_delay > 0)
            {
                float delay = mMonsterTypeConfig.hitreact_delay * 0.001f;
                if ((Time.unscaledTime - mHitReactTimestamp) > 0.0f)
                {
                    mHitReactTimestamp = Time.unscaledTime + delay;
                    DOHitReactAnimation();
                }
                else
                {
                    return;
                }
            }
        }

        public bool GetIsFriendMonster()
        {
            if (mMonsterConfig != null)
                if (mMonsterConfig.camp == 1)
                    return true;
            return false;
        }

        /// <summary>
        /// A name "Wolf" at level 12 becomes "Wolf[12级]".
        /// </summary>
        static string NAME_FORMAT = "{0}[{1}级]";
        public override void SetHUDName(string name, bool fadeout = false)
        {
            string nameByLevel = name;
            if (!string.IsNullOrEmpty(name))
            {
                if (config != null && config.showlevel > 0)
                {
                    if (attribute.level < 1000)
                    {
                        nameByLevel = string.Format(NAME_FORMAT, name, attribute.level);
                    }
                    else
                    {
                        nameByLevel = string.Format(NAME_FORMAT, name, attribute.level);
                    }
                }
            }
            base.SetHUDName(nameByLevel, fadeout);

            // In this mode the colour depends only on whether the local player treats the monster
            // as an enemy, and the type colour is skipped; with no local player the colour is left
            // unchanged.
            if (Monster.Name_IsEmoryRedModle)
            {
                Avatar player = PlayerAvatarControl.PlayerAvatar;

                if (player == null)
                    return;

                if (player.IsEnemy(this))
                {
                    SetNameColor(Color.red);
                }
                else
                {
                    SetNameColor(Color.white);
                }
                return;
            }


            Color nameColor;
            // typeconfig.color is an HTML colour string; if it fails to parse, the name colour is
            // left unchanged.
            if (typeconfig != null && ColorUtility.TryParseHtmlString(typeconfig.color, out nameColor))
            {
                SetNameColor(nameColor);
            }
        }
    }
}
#endregion
