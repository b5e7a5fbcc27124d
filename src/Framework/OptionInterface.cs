/*
 * Holds a central set of tunable game options, most of them public static fields that other
 * systems read. Some properties only pass values through to static fields owned by AI, effect,
 * avatar, loader or camera classes, so a read or write here goes straight to that class. The
 * graphics-quality methods map one quality index to shadow, shader-detail and radial-blur
 * settings. The remaining methods forward culling rules, shader keywords, cache and map timings,
 * and a raw-file CRC debug flag to their subsystems.
 */
using System.Collections.Generic;
using UnityEngine;

using LocalPersistences;
using NetWorkUnit;
using ConfigData;
using PoolSystem;
using CustomShaders;
using SceneRender;
using UpdateSystem;
using GameState;
using GameLogic;

using SkillEffectStateItem = System.Collections.Generic.Dictionary<int,float>;

namespace Framework
{
    public static class OptionInterface
    {
        #region base1
        public static bool PlayerSkill_chase_when_has_target = true;
        public static bool PlayerSkill_attack_target_until_dead = false;
        /// <summary>
        /// This property and the four below it store nothing here. They read and write the tick
        /// intervals held on AIStatePlayerBase and AIStatePetBase.
        /// </summary>
        public static float AIStatePlayerBase_TICK_INTERVAL
        {
            get { return GameState.AI.AIStatePlayerBase.TICK_INTERVAL; }
            set { GameState.AI.AIStatePlayerBase.TICK_INTERVAL = value; }
        }
        public static float AIStatePlayerBase_SKILL_TICK_INTERVAL
        {
            get { return GameState.AI.AIStatePlayerBase.SKILL_TICK_INTERVAL; }
            set { GameState.AI.AIStatePlayerBase.SKILL_TICK_INTERVAL = value; }
        }

        public static float AIStatePetBase_TICK_INTERVAL
        {
            get { return GameState.AI.AIStatePetBase.TICK_INTERVAL; }
            set { GameState.AI.AIStatePetBase.TICK_INTERVAL = value; }
        }
        public static float AIStatePetBase_SKILL_TICK_INTERVAL
        {
            get { return GameState.AI.AIStatePetBase.SKILL_TICK_INTERVAL; }
            set { GameState.AI.AIStatePetBase.SKILL_TICK_INTERVAL = value; }
        }
        public static float AIStatePetBase_FOLLOW_TICK_INTERVAL
        {
            get { return GameState.AI.AIStatePetBase.FOLLOW_TICK_INTERVAL; }
            set { GameState.AI.AIStatePetBase.FOLLOW_TICK_INTERVAL = value; }
        }

        /// <summary>
        /// These are the lower and upper bounds for the selection radius in GetShadowScale. The
        /// minimum is also used as the divisor, so it must not be zero.
        /// </summary>
        public static float Selection_Shadow_MinRadius=2f;
        public static float Selection_Shadow_MaxRadius=8f;
        /// <summary>
        /// Clamps the radius into the min/max range and divides it by the minimum, so with the
        /// defaults the result is always between 1 and 4. For example, a radius of 1 becomes 2 and
        /// gives 1, a radius of 5 gives 2.5, and a radius of 10 becomes 8 and gives 4.
        /// </summary>
        internal static float GetShadowScale(float radius)
        {
            radius = Mathf.Clamp(radius, Selection_Shadow_MinRadius, Selection_Shadow_MaxRadius);
            return radius / Selection_Shadow_MinRadius;
        }

        public static float FloatTextYOffset = 0f;
        public static float PlayerAI_ScheduleSkillLife = 3f;
        public static bool PlayerAI_BreakAI_OnNormalAttack = false;
        public static float PlayerSkill_BreakToFirstNormalAttack = 1f;
        public static float PlayerAI_fCheckEntityInRangeInterval = 1f;
        public static float PlayerDisplay_HUD_AttrChange_Delay = 0.5f;

        public static int DropObject_ShowNameAboveQuality = 0;
        public static float DropObject_min_proj_dist = 2f;
        public static float DropObject_random_range = 1.5f;
        public static float DropObject_AIHOOK_PICKINTERVAL = 5f;

        public static float ClientDropObject_random_range = 1.5f;
        public static bool Teleport_ShowName = true;
        public static bool HumanMonster_Enable_Dust = false;
        public static bool OtherPlayer_Enable_Dust = false;
        public static bool Player_Enable_Dust = false;

        public static int Monster_Default_Config_ID = -1;

        public static float Notify_AIHOOK_NOENEMY = 0.3f;

        public static bool Monster_Hit_Rim_Flash = true;
        public static float Monster_Hit_Rim_Flash_Duration = 0.1f;

        /// <summary>
        /// These three properties pass through to the flash-effect statics on StateEffectFlashColor
        /// and PlayerAvatar.
        /// </summary>
        public static float StateEffectFlashColor_FlashValue
        {
            get { return GameState.Effect.StateEffectFlashColor.FlashValue; }
            set { GameState.Effect.StateEffectFlashColor.FlashValue = value; }
        }
        public static float StateEffectFlashColor_Duration
        {
            get { return GameState.Effect.StateEffectFlashColor.Duration; }
            set { GameState.Effect.StateEffectFlashColor.Duration = value; }
        }
        public static float StateEffectFlashColor_PlayerInterval
        {
            get { return GameLogic.PlayerAvatar.StateEffectFlashColor_PlayerInterval; }
            set { GameLogic.PlayerAvatar.StateEffectFlashColor_PlayerInterval = value; }
        }

        /// <summary>
        /// When there is no map camera, reading returns false and writing does nothing. The value
        /// is not stored, so a camera created later does not receive it.
        /// </summary>
        public static bool CameraEffects_SupportBeautify
        {
            get
            {
                if (Cameras.MapCamera.Instance == null)
                {
                    return false;
                }
                return Cameras.MapCamera.Instance.SupportBeautify;
            }
            set
            {
                if (Cameras.MapCamera.Instance != null)
                {
                    Cameras.MapCamera.Instance.SupportBeautify=value;
                }
            }
        }

        public static bool CameraEffects_SupportRadialBlur = true;

        public static float SkillEffects_PunchPower = 0.5f;
        public static float SkillEffects_PunchDuration = 0.25f;
        public static int SkillEffects_PunchVibrato = 3;
        public static float SkillEffects_PunchElasticity = 1f;
        public static float SkillEffects_PunchMaxDistance = 1f;

        public static float Physics_CastForwardRadiusOffset = 1f;
        public static float SkillEffects_CollideEffect_Interval = 0.1f;

        [LuaInterface.NoToLuaAttribute]
        public static int GameLogic_ServerID_DisplayOffset = 0;

        /// <summary>
        /// These are the entity types that show an MP bar. It is a set, so adding a type twice has
        /// no effect. Nothing in this class removes entries.
        /// </summary>
        static HashSet<int> mEntityTypeSupportMPBar = new HashSet<int>();

        //最大克隆个数,主要就是为了表现单位个数的控制问题
        public static int MaxCloneCountPreUpdate
        {
            // Passes through to the loader's static per-update clone limit.
            get { return Loaders.AssetLoaderController.s_MaxCloneCountPreUpdate; }
            set { Loaders.AssetLoaderController.s_MaxCloneCountPreUpdate = value; }
        }

        public static bool HUD_COLLECT_MONSTER_ICON_CONDITION = true;
        /// <summary>
        /// Adds the given types to the ones already in the set and does not replace them. A null
        /// array throws.
        /// </summary>
        public static void SetEntityTypeSupportMPBar(int[] input)
        {
            for(int i=0;i<input.Length;i++)
            {
                mEntityTypeSupportMPBar.Add(input[i]);
            }
        }
        public static bool IsEntityTypeSupportMPBar(int entityType)
        {
            return mEntityTypeSupportMPBar.Contains(entityType);
        }
        #endregion

        public static float Skill_ShiftMoveHeight = 6.0f;
        public static bool EnablePlayerShadow;
        public static bool EnableEntityShadow;
        /// <summary>
        /// If data is null, the error is logged and every current graphics setting is left as it
        /// was.
        /// </summary>
        public static void InitFromSystemSetting(SystemSettingData data)
        {
            //这个不是WOW里面那种一个个地调整
            //而是依靠UGUI预留的一套配置来控制
            if (data == null)
            {
                Debug.LogError("LocalPersistences.SystemSettingData == null");
                return;
            }
            InitGraphicsQuality(data.graphicsQuality);
        }
        /// <summary>
        /// Index 0 turns on both shadow flags, soft projector shadows, shader detail 1 and radial
        /// blur. Index 1 keeps only player shadows, with hard shadows, detail 1 and blur. Index 2
        /// turns everything off and uses detail 0. Any other index changes nothing.
        /// </summary>
        public static void InitGraphicsQuality(int graphicsQuality)
        {
            if (graphicsQuality == 0)//高质量
            {
                //高级移动
                EnablePlayerShadow = true;
                EnableEntityShadow = true;
                //高级阴影
                ShadowMgr.Instance.SetShadowType(ProjectorShadowType.eSoft);
                ShaderHelper.SetSceneShaderDetialLevel(1);
                CameraEffects_SupportRadialBlur = true;
            }
            else if (graphicsQuality == 1)//中质量
            {
                //中级移动
                EnablePlayerShadow = true;
                EnableEntityShadow = false;
                //硬阴影
                ShadowMgr.Instance.SetShadowType(ProjectorShadowType.eHard);
                ShaderHelper.SetSceneShaderDetialLevel(1);
                CameraEffects_SupportRadialBlur = true;
            }
            else if (graphicsQuality == 2)//低质量
            {
                //低级移动
                EnablePlayerShadow = false;
                EnableEntityShadow = false;
                //无阴影
                ShadowMgr.Instance.SetShadowType(ProjectorShadowType.eNone);
                ShaderHelper.SetSceneShaderDetialLevel(0);
                CameraEffects_SupportRadialBlur = false;
            }
        }

        /// <summary>
        /// InitGraphicsQuality only sets flags and the shadow type. This method also reapplies the
        /// projector shadow direction and resets entity shadows, so a quality change takes effect
        /// in a running scene.
        /// </summary>
        public static void SetGraphicsQuality(int graphicsQuality)
        {
            InitGraphicsQuality(graphicsQuality);
            //更改阴影方向
            SceneMap.MapManager.Instance.SetProjectorShadowDir();
            EntityManager.Instance.ResetShadow();
        }

        public static void SetAssetCacheParam(int index, float cullTime, float tickTime, int cacheMax)
        {
            // Asset Cache
            var cachedAssetGroupDynamic = AssetCacheManager.Instance.m_CachedAssetGroupDynamic;
            // The value is written onto the shared dynamic asset group held by AssetCacheManager.
            cachedAssetGroupDynamic.m_TickTime = tickTime;
        }
        
        public static void SetMapManagerOptions(float VisibleCheckEnterInterval, float VisibleCheckLeaveInterval)
        {
            SceneMap.SceneObjectLayerManager.sVisibleCheckLeaveInterval = VisibleCheckLeaveInterval;
        }
     
        public static void Initialize()
        {
            // Adds entity type 20 to the MP-bar set, on top of any types added through
            // SetEntityTypeSupportMPBar.
            mEntityTypeSupportMPBar.Add(20);
        }
        
        public static void SetShaderKeyword(string name,bool flag)
        {
            // Shader.EnableKeyword and Shader.DisableKeyword change global keywords, so the change
            // affects every material that uses the named keyword.
            if (flag)
            {
                Shader.EnableKeyword(name);
            }
            else
            {
                Shader.DisableKeyword(name);
            }
        }
        public static void OtherCullRules_SetEnableEffectRuleEntityType(int[] input)
        {
            // The five OtherCullRules_ methods forward their arguments unchanged to the
            // OtherCullRules singleton.
            UnityCommon.Singleton<GameLogic.OtherCullRules>.Instance().SetEnableEffectRuleEntityType(input);
        }
        public static void OtherCullRules_SetEnableEffectRuleMonsterType(int[] input)
        {
            UnityCommon.Singleton<GameLogic.OtherCullRules>.Instance().SetEnableEffectRuleMonsterType(input);
        }
        public static void OtherCullRules_SetDisableEffectRuleMonsterTypeID(int[] input)
        {
            UnityCommon.Singleton<GameLogic.OtherCullRules>.Instance().SetDisableEffectRuleMonsterTypeID(input);
        }
        public static void OtherCullRules_ApplyEffectRule(bool enable)
        {
            UnityCommon.Singleton<GameLogic.OtherCullRules>.Instance().ApplyEffectRule(enable);
        }
        public static void OtherCullRules_ApplyOutfitRule(int[] parts,bool refresh)
        {
            UnityCommon.Singleton<GameLogic.OtherCullRules>.Instance().ApplyOutfitRule(parts,refresh);
        }

        public static void SetDebugOptions(bool RawFile_IsCheckKeyCRC)
        {
            // Sets the static CRC-check flag on RawFile.
            ConfigData.RawFile.s_IsCheckKeyCRC = RawFile_IsCheckKeyCRC;
        }
    }
}
