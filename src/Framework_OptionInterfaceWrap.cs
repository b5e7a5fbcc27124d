/*
 * Binds the static members of Framework.OptionInterface into a Lua table named OptionInterface.
 * Register puts fifteen callable functions and a list of get/set property pairs into that table.
 * Each function callback checks and converts its Lua arguments, then calls the static method.
 * Getters push the current static value, and setters write a converted value straight into the
 * static. Because the statics are process-wide, a value set from one Lua script is what every
 * later read sees.
 */
using System;
using LuaInterface;

public class Framework_OptionInterfaceWrap
{
	/// <summary>
	/// The string keys here are what Lua code uses. Renaming a key changes the name scripts must
	/// call, while renaming a C# callback only needs its entry here updated.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar call sits between BeginStaticLibs and EndStaticLibs, so
		// each lands in the OptionInterface table.
		L.BeginStaticLibs("OptionInterface");
		L.RegFunction("SetEntityTypeSupportMPBar", SetEntityTypeSupportMPBar);
		L.RegFunction("IsEntityTypeSupportMPBar", IsEntityTypeSupportMPBar);
		L.RegFunction("InitFromSystemSetting", InitFromSystemSetting);
		L.RegFunction("InitGraphicsQuality", InitGraphicsQuality);
		L.RegFunction("SetGraphicsQuality", SetGraphicsQuality);
		L.RegFunction("SetAssetCacheParam", SetAssetCacheParam);
		L.RegFunction("SetMapManagerOptions", SetMapManagerOptions);
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("SetShaderKeyword", SetShaderKeyword);
		L.RegFunction("OtherCullRules_SetEnableEffectRuleEntityType", OtherCullRules_SetEnableEffectRuleEntityType);
		L.RegFunction("OtherCullRules_SetEnableEffectRuleMonsterType", OtherCullRules_SetEnableEffectRuleMonsterType);
		L.RegFunction("OtherCullRules_SetDisableEffectRuleMonsterTypeID", OtherCullRules_SetDisableEffectRuleMonsterTypeID);
		L.RegFunction("OtherCullRules_ApplyEffectRule", OtherCullRules_ApplyEffectRule);
		L.RegFunction("OtherCullRules_ApplyOutfitRule", OtherCullRules_ApplyOutfitRule);
		L.RegFunction("SetDebugOptions", SetDebugOptions);
		// RegVar pairs a getter and a setter under one name. Reading OptionInterface.X from Lua
		// runs get_X, and assigning to it runs set_X. Each pair below reads and writes the static
		// of the same name on Framework.OptionInterface.
		L.RegVar("PlayerSkill_chase_when_has_target", get_PlayerSkill_chase_when_has_target, set_PlayerSkill_chase_when_has_target);
		L.RegVar("PlayerSkill_attack_target_until_dead", get_PlayerSkill_attack_target_until_dead, set_PlayerSkill_attack_target_until_dead);
		L.RegVar("Selection_Shadow_MinRadius", get_Selection_Shadow_MinRadius, set_Selection_Shadow_MinRadius);
		L.RegVar("Selection_Shadow_MaxRadius", get_Selection_Shadow_MaxRadius, set_Selection_Shadow_MaxRadius);
		L.RegVar("FloatTextYOffset", get_FloatTextYOffset, set_FloatTextYOffset);
		L.RegVar("PlayerAI_ScheduleSkillLife", get_PlayerAI_ScheduleSkillLife, set_PlayerAI_ScheduleSkillLife);
		L.RegVar("PlayerAI_BreakAI_OnNormalAttack", get_PlayerAI_BreakAI_OnNormalAttack, set_PlayerAI_BreakAI_OnNormalAttack);
		L.RegVar("PlayerSkill_BreakToFirstNormalAttack", get_PlayerSkill_BreakToFirstNormalAttack, set_PlayerSkill_BreakToFirstNormalAttack);
		L.RegVar("PlayerAI_fCheckEntityInRangeInterval", get_PlayerAI_fCheckEntityInRangeInterval, set_PlayerAI_fCheckEntityInRangeInterval);
		L.RegVar("PlayerDisplay_HUD_AttrChange_Delay", get_PlayerDisplay_HUD_AttrChange_Delay, set_PlayerDisplay_HUD_AttrChange_Delay);
		L.RegVar("DropObject_ShowNameAboveQuality", get_DropObject_ShowNameAboveQuality, set_DropObject_ShowNameAboveQuality);
		L.RegVar("DropObject_min_proj_dist", get_DropObject_min_proj_dist, set_DropObject_min_proj_dist);
		L.RegVar("DropObject_random_range", get_DropObject_random_range, set_DropObject_random_range);
		L.RegVar("DropObject_AIHOOK_PICKINTERVAL", get_DropObject_AIHOOK_PICKINTERVAL, set_DropObject_AIHOOK_PICKINTERVAL);
		L.RegVar("ClientDropObject_random_range", get_ClientDropObject_random_range, set_ClientDropObject_random_range);
		L.RegVar("Teleport_ShowName", get_Teleport_ShowName, set_Teleport_ShowName);
		L.RegVar("HumanMonster_Enable_Dust", get_HumanMonster_Enable_Dust, set_HumanMonster_Enable_Dust);
		L.RegVar("OtherPlayer_Enable_Dust", get_OtherPlayer_Enable_Dust, set_OtherPlayer_Enable_Dust);
		L.RegVar("Player_Enable_Dust", get_Player_Enable_Dust, set_Player_Enable_Dust);
		L.RegVar("Monster_Default_Config_ID", get_Monster_Default_Config_ID, set_Monster_Default_Config_ID);
		L.RegVar("Notify_AIHOOK_NOENEMY", get_Notify_AIHOOK_NOENEMY, set_Notify_AIHOOK_NOENEMY);
		L.RegVar("Monster_Hit_Rim_Flash", get_Monster_Hit_Rim_Flash, set_Monster_Hit_Rim_Flash);
		L.RegVar("Monster_Hit_Rim_Flash_Duration", get_Monster_Hit_Rim_Flash_Duration, set_Monster_Hit_Rim_Flash_Duration);
		L.RegVar("CameraEffects_SupportRadialBlur", get_CameraEffects_SupportRadialBlur, set_CameraEffects_SupportRadialBlur);
		L.RegVar("SkillEffects_PunchPower", get_SkillEffects_PunchPower, set_SkillEffects_PunchPower);
		L.RegVar("SkillEffects_PunchDuration", get_SkillEffects_PunchDuration, set_SkillEffects_PunchDuration);
		L.RegVar("SkillEffects_PunchVibrato", get_SkillEffects_PunchVibrato, set_SkillEffects_PunchVibrato);
		L.RegVar("SkillEffects_PunchElasticity", get_SkillEffects_PunchElasticity, set_SkillEffects_PunchElasticity);
		L.RegVar("SkillEffects_PunchMaxDistance", get_SkillEffects_PunchMaxDistance, set_SkillEffects_PunchMaxDistance);
		L.RegVar("Physics_CastForwardRadiusOffset", get_Physics_CastForwardRadiusOffset, set_Physics_CastForwardRadiusOffset);
		L.RegVar("SkillEffects_CollideEffect_Interval", get_SkillEffects_CollideEffect_Interval, set_SkillEffects_CollideEffect_Interval);
		L.RegVar("HUD_COLLECT_MONSTER_ICON_CONDITION", get_HUD_COLLECT_MONSTER_ICON_CONDITION, set_HUD_COLLECT_MONSTER_ICON_CONDITION);
		L.RegVar("Skill_ShiftMoveHeight", get_Skill_ShiftMoveHeight, set_Skill_ShiftMoveHeight);
		L.RegVar("EnablePlayerShadow", get_EnablePlayerShadow, set_EnablePlayerShadow);
		L.RegVar("EnableEntityShadow", get_EnableEntityShadow, set_EnableEntityShadow);
		L.RegVar("AIStatePlayerBase_TICK_INTERVAL", get_AIStatePlayerBase_TICK_INTERVAL, set_AIStatePlayerBase_TICK_INTERVAL);
		L.RegVar("AIStatePlayerBase_SKILL_TICK_INTERVAL", get_AIStatePlayerBase_SKILL_TICK_INTERVAL, set_AIStatePlayerBase_SKILL_TICK_INTERVAL);
		L.RegVar("AIStatePetBase_TICK_INTERVAL", get_AIStatePetBase_TICK_INTERVAL, set_AIStatePetBase_TICK_INTERVAL);
		L.RegVar("AIStatePetBase_SKILL_TICK_INTERVAL", get_AIStatePetBase_SKILL_TICK_INTERVAL, set_AIStatePetBase_SKILL_TICK_INTERVAL);
		L.RegVar("AIStatePetBase_FOLLOW_TICK_INTERVAL", get_AIStatePetBase_FOLLOW_TICK_INTERVAL, set_AIStatePetBase_FOLLOW_TICK_INTERVAL);
		L.RegVar("StateEffectFlashColor_FlashValue", get_StateEffectFlashColor_FlashValue, set_StateEffectFlashColor_FlashValue);
		L.RegVar("StateEffectFlashColor_Duration", get_StateEffectFlashColor_Duration, set_StateEffectFlashColor_Duration);
		L.RegVar("StateEffectFlashColor_PlayerInterval", get_StateEffectFlashColor_PlayerInterval, set_StateEffectFlashColor_PlayerInterval);
		L.RegVar("CameraEffects_SupportBeautify", get_CameraEffects_SupportBeautify, set_CameraEffects_SupportBeautify);
		L.RegVar("MaxCloneCountPreUpdate", get_MaxCloneCountPreUpdate, set_MaxCloneCountPreUpdate);
		L.EndStaticLibs();
	}

	/// <summary>
	/// Takes one Lua table and has ToLua convert it to an int[], which is passed on whole. An
	/// argument that cannot be converted makes the check fail before the C# method runs.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetEntityTypeSupportMPBar(IntPtr L)
	{
		try
		{
			// Exactly one argument is accepted; zero or two make CheckArgsCount fail before any
			// conversion.
			ToLua.CheckArgsCount(L, 1);
			int[] arg0 = ToLua.CheckNumberArray<int>(L, 1);
			Framework.OptionInterface.SetEntityTypeSupportMPBar(arg0);
			return 0;
		}
		catch (Exception e)
		{
			// The C# exception stops here. ToLua turns it into a Lua error that the calling script
			// sees, or can catch with pcall.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The entity type number is truncated to int first, so 3.8 is looked up as 3. The one boolean
	/// answer is pushed, hence the return of 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsEntityTypeSupportMPBar(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			bool o = Framework.OptionInterface.IsEntityTypeSupportMPBar(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Accepts only a LocalPersistences.SystemSettingData object in slot 1. CheckObject checks that
	/// type before the cast hands it on.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitFromSystemSetting(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LocalPersistences.SystemSettingData arg0 = (LocalPersistences.SystemSettingData)ToLua.CheckObject<LocalPersistences.SystemSettingData>(L, 1);
			Framework.OptionInterface.InitFromSystemSetting(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One number is truncated to int and forwarded, with nothing pushed back to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitGraphicsQuality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			Framework.OptionInterface.InitGraphicsQuality(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same single-int conversion as InitGraphicsQuality, but the value goes to SetGraphicsQuality.
	/// A Lua value of -1.5 becomes -1, since the cast truncates toward zero.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetGraphicsQuality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			Framework.OptionInterface.SetGraphicsQuality(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes four positional arguments of mixed types: slots 1 and 4 become ints, and slots 2 and 3
	/// become floats. A call such as SetAssetCacheParam(10, 0.5, 30, 2.9) reaches C# as (10, 0.5f,
	/// 30f, 2).
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetAssetCacheParam(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			// The float cast narrows Lua's double, so 0.1 arrives as the nearest float, about
			// 0.100000001.
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
			Framework.OptionInterface.SetAssetCacheParam(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Two numbers are narrowed to float and forwarded in order; no value returns to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetMapManagerOptions(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			Framework.OptionInterface.SetMapManagerOptions(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes no arguments; an extra argument from Lua fails the count check rather than being
	/// ignored.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Framework.OptionInterface.Initialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Slot 1 is read as a string and slot 2 as a checked boolean, in that order. A bad string
	/// therefore fails before the flag is read.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetShaderKeyword(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
			Framework.OptionInterface.SetShaderKeyword(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Each of the three OtherCullRules setters that follow takes exactly one Lua table converted
	/// to int[]. They differ only in which OptionInterface method receives the array.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OtherCullRules_SetEnableEffectRuleEntityType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int[] arg0 = ToLua.CheckNumberArray<int>(L, 1);
			Framework.OptionInterface.OtherCullRules_SetEnableEffectRuleEntityType(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The converted array goes to OtherCullRules_SetEnableEffectRuleMonsterType unchanged; no
	/// per-element work happens here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OtherCullRules_SetEnableEffectRuleMonsterType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int[] arg0 = ToLua.CheckNumberArray<int>(L, 1);
			Framework.OptionInterface.OtherCullRules_SetEnableEffectRuleMonsterType(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same one-array shape, forwarded to OtherCullRules_SetDisableEffectRuleMonsterTypeID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OtherCullRules_SetDisableEffectRuleMonsterTypeID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int[] arg0 = ToLua.CheckNumberArray<int>(L, 1);
			Framework.OptionInterface.OtherCullRules_SetDisableEffectRuleMonsterTypeID(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards a single boolean. Nothing is pushed, so a Lua caller that reads a result gets nil.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OtherCullRules_ApplyEffectRule(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 1);
			Framework.OptionInterface.OtherCullRules_ApplyEffectRule(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Combines two argument kinds: an int[] from the table in slot 1 and a boolean in slot 2. They
	/// are checked in that order, so a bad table fails before the flag is looked at.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OtherCullRules_ApplyOutfitRule(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			int[] arg0 = ToLua.CheckNumberArray<int>(L, 1);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
			Framework.OptionInterface.OtherCullRules_ApplyOutfitRule(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards one boolean to SetDebugOptions. Zero or extra arguments fail the count check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetDebugOptions(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 1);
			Framework.OptionInterface.SetDebugOptions(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Property getters do no argument check and push exactly one value, hence the return of 1.
	/// This one pushes a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PlayerSkill_chase_when_has_target(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, Framework.OptionInterface.PlayerSkill_chase_when_has_target);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua sees true or false here, not 0 or 1. That matters because a Lua number 0 would count as
	/// true in an if test.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PlayerSkill_attack_target_until_dead(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, Framework.OptionInterface.PlayerSkill_attack_target_until_dead);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The radius is pushed as a Lua number. A value set from Lua as 0.1 reads back as about
	/// 0.100000001, because the setter narrowed it to float.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Selection_Shadow_MinRadius(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, Framework.OptionInterface.Selection_Shadow_MinRadius);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Read independently of Selection_Shadow_MinRadius. Nothing here relates the two, so Lua gets
	/// whatever was last assigned to each.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Selection_Shadow_MaxRadius(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, Framework.OptionInterface.Selection_Shadow_MaxRadius);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the static at call time, so a Lua local holding an earlier read does not follow later
	/// assignments.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FloatTextYOffset(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, Framework.OptionInterface.FloatTextYOffset);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the value with lua_pushnumber; the result is a plain Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PlayerAI_ScheduleSkillLife(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, Framework.OptionInterface.PlayerAI_ScheduleSkillLife);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes a boolean. Lua and C# share this one static, so the result reflects the last write
	/// from either side.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PlayerAI_BreakAI_OnNormalAttack(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, Framework.OptionInterface.PlayerAI_BreakAI_OnNormalAttack);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This option travels as a number, not a boolean: the getter pushes a Lua number and the
	/// matching setter stores a float.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PlayerSkill_BreakToFirstNormalAttack(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, Framework.OptionInterface.PlayerSkill_BreakToFirstNormalAttack);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Assigning 0.25 from Lua and reading it back gives exactly 0.25, since that value fits a
	/// float without rounding.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PlayerAI_fCheckEntityInRangeInterval(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, Framework.OptionInterface.PlayerAI_fCheckEntityInRangeInterval);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns one number and leaves nothing else on the stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PlayerDisplay_HUD_AttrChange_Delay(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, Framework.OptionInterface.PlayerDisplay_HUD_AttrChange_Delay);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Integer option pushed with lua_pushinteger. The value is already a whole number, because the
	/// setter truncates.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DropObject_ShowNameAboveQuality(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Framework.OptionInterface.DropObject_ShowNameAboveQuality);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the float-valued distance back as a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DropObject_min_proj_dist(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, Framework.OptionInterface.DropObject_min_proj_dist);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Uses the same number-push path as ClientDropObject_random_range below. The two are separate
	/// statics, read and written independently.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DropObject_random_range(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, Framework.OptionInterface.DropObject_random_range);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the pick interval as a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DropObject_AIHOOK_PICKINTERVAL(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, Framework.OptionInterface.DropObject_AIHOOK_PICKINTERVAL);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Client-side counterpart of DropObject_random_range, read from its own static.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ClientDropObject_random_range(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, Framework.OptionInterface.ClientDropObject_random_range);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushed as a real boolean, so a Lua if test on false takes the false branch.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Teleport_ShowName(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, Framework.OptionInterface.Teleport_ShowName);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// First of three separate dust flags (HumanMonster, OtherPlayer, Player). Each has its own
	/// getter and setter, and changing one leaves the others as they were.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HumanMonster_Enable_Dust(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, Framework.OptionInterface.HumanMonster_Enable_Dust);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Second dust flag, read from OtherPlayer_Enable_Dust only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OtherPlayer_Enable_Dust(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, Framework.OptionInterface.OtherPlayer_Enable_Dust);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Third dust flag, read from Player_Enable_Dust only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Player_Enable_Dust(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, Framework.OptionInterface.Player_Enable_Dust);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushed as an integer. An id assigned as 1001.7 from Lua reads back as 1001, because
	/// set_Monster_Default_Config_ID truncates.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Monster_Default_Config_ID(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Framework.OptionInterface.Monster_Default_Config_ID);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushed as a Lua number; the matching setter stores a float.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Notify_AIHOOK_NOENEMY(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, Framework.OptionInterface.Notify_AIHOOK_NOENEMY);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Boolean paired by name with Monster_Hit_Rim_Flash_Duration. The getter reads only the flag
	/// and does not combine the two.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Monster_Hit_Rim_Flash(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, Framework.OptionInterface.Monster_Hit_Rim_Flash);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Duration value pushed as a Lua number, independent of the flag above.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Monster_Hit_Rim_Flash_Duration(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, Framework.OptionInterface.Monster_Hit_Rim_Flash_Duration);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the radial blur support flag as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CameraEffects_SupportRadialBlur(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, Framework.OptionInterface.CameraEffects_SupportRadialBlur);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// First of five SkillEffects_Punch options. Four travel as floats, while PunchVibrato is an
	/// int pushed with lua_pushinteger.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SkillEffects_PunchPower(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, Framework.OptionInterface.SkillEffects_PunchPower);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Float punch duration, read as a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SkillEffects_PunchDuration(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, Framework.OptionInterface.SkillEffects_PunchDuration);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The one integer in the punch group, so it uses lua_pushinteger rather than lua_pushnumber.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SkillEffects_PunchVibrato(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Framework.OptionInterface.SkillEffects_PunchVibrato);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Float elasticity, pushed as a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SkillEffects_PunchElasticity(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, Framework.OptionInterface.SkillEffects_PunchElasticity);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Last of the punch group, pushed as a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SkillEffects_PunchMaxDistance(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, Framework.OptionInterface.SkillEffects_PunchMaxDistance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the cast radius offset; negative values come back as stored.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Physics_CastForwardRadiusOffset(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, Framework.OptionInterface.Physics_CastForwardRadiusOffset);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Interval pushed as a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SkillEffects_CollideEffect_Interval(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, Framework.OptionInterface.SkillEffects_CollideEffect_Interval);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Boolean option, pushed as a Lua boolean despite its upper-case name.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HUD_COLLECT_MONSTER_ICON_CONDITION(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, Framework.OptionInterface.HUD_COLLECT_MONSTER_ICON_CONDITION);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Height value read back as a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Skill_ShiftMoveHeight(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, Framework.OptionInterface.Skill_ShiftMoveHeight);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Player shadow flag, separate from EnableEntityShadow below.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EnablePlayerShadow(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, Framework.OptionInterface.EnablePlayerShadow);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Entity shadow flag. Reading it does not consult EnablePlayerShadow.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EnableEntityShadow(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, Framework.OptionInterface.EnableEntityShadow);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// First of five tick-interval options: two for AIStatePlayerBase and three for AIStatePetBase.
	/// Each is a float read back as a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AIStatePlayerBase_TICK_INTERVAL(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, Framework.OptionInterface.AIStatePlayerBase_TICK_INTERVAL);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Skill tick interval for AIStatePlayerBase, separate from its general tick interval above.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AIStatePlayerBase_SKILL_TICK_INTERVAL(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, Framework.OptionInterface.AIStatePlayerBase_SKILL_TICK_INTERVAL);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// General tick interval for AIStatePetBase.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AIStatePetBase_TICK_INTERVAL(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, Framework.OptionInterface.AIStatePetBase_TICK_INTERVAL);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Skill tick interval for AIStatePetBase.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AIStatePetBase_SKILL_TICK_INTERVAL(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, Framework.OptionInterface.AIStatePetBase_SKILL_TICK_INTERVAL);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Follow tick interval, the last of the five tick-interval options.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AIStatePetBase_FOLLOW_TICK_INTERVAL(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, Framework.OptionInterface.AIStatePetBase_FOLLOW_TICK_INTERVAL);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// First of three StateEffectFlashColor options, each a float pushed as a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_StateEffectFlashColor_FlashValue(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, Framework.OptionInterface.StateEffectFlashColor_FlashValue);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Flash duration, read separately from FlashValue.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_StateEffectFlashColor_Duration(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, Framework.OptionInterface.StateEffectFlashColor_Duration);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Player interval, the last of the three flash options.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_StateEffectFlashColor_PlayerInterval(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, Framework.OptionInterface.StateEffectFlashColor_PlayerInterval);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the beautify support flag as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CameraEffects_SupportBeautify(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, Framework.OptionInterface.CameraEffects_SupportBeautify);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Integer limit pushed with lua_pushinteger.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MaxCloneCountPreUpdate(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Framework.OptionInterface.MaxCloneCountPreUpdate);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Setters read the new value from slot 2, the position ToLua passes it in for property
	/// assignment. They do no argument count check and push nothing, so they return 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PlayerSkill_chase_when_has_target(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			Framework.OptionInterface.PlayerSkill_chase_when_has_target = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Assigns straight into the static with no validation; the next reader sees the new value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PlayerSkill_attack_target_until_dead(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			Framework.OptionInterface.PlayerSkill_attack_target_until_dead = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Narrows the Lua number to float before storing. No check against Selection_Shadow_MaxRadius
	/// is made, so any float is accepted.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Selection_Shadow_MinRadius(IntPtr L)
	{
		try
		{
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			Framework.OptionInterface.Selection_Shadow_MinRadius = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// A non-number in slot 2 makes luaL_checknumber fail before the assignment, so the previous
	/// radius stays.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Selection_Shadow_MaxRadius(IntPtr L)
	{
		try
		{
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			Framework.OptionInterface.Selection_Shadow_MaxRadius = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Negative offsets pass through unchanged; the setter imposes no range.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FloatTextYOffset(IntPtr L)
	{
		try
		{
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			Framework.OptionInterface.FloatTextYOffset = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Stores a float. A value beyond float range, such as 1e40, becomes infinity under the
	/// narrowing cast.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PlayerAI_ScheduleSkillLife(IntPtr L)
	{
		try
		{
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			Framework.OptionInterface.PlayerAI_ScheduleSkillLife = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads slot 2 as a checked boolean and stores it as is.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PlayerAI_BreakAI_OnNormalAttack(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			Framework.OptionInterface.PlayerAI_BreakAI_OnNormalAttack = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Stored as a float, matching the number push in the getter, so assigning a Lua boolean here
	/// fails luaL_checknumber.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PlayerSkill_BreakToFirstNormalAttack(IntPtr L)
	{
		try
		{
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			Framework.OptionInterface.PlayerSkill_BreakToFirstNormalAttack = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Zero or negative intervals are stored as given, since the setter does no range check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PlayerAI_fCheckEntityInRangeInterval(IntPtr L)
	{
		try
		{
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			Framework.OptionInterface.PlayerAI_fCheckEntityInRangeInterval = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The narrowed float is visible to the next get_PlayerDisplay_HUD_AttrChange_Delay call.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PlayerDisplay_HUD_AttrChange_Delay(IntPtr L)
	{
		try
		{
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			Framework.OptionInterface.PlayerDisplay_HUD_AttrChange_Delay = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates toward zero: 3.9 stores 3, and -0.5 stores 0. A value outside the int range has no
	/// defined int result under this unchecked cast.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DropObject_ShowNameAboveQuality(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Framework.OptionInterface.DropObject_ShowNameAboveQuality = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Narrows to float and stores the distance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DropObject_min_proj_dist(IntPtr L)
	{
		try
		{
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			Framework.OptionInterface.DropObject_min_proj_dist = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes only DropObject_random_range; ClientDropObject_random_range keeps its own value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DropObject_random_range(IntPtr L)
	{
		try
		{
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			Framework.OptionInterface.DropObject_random_range = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Stores the pick interval as a float.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DropObject_AIHOOK_PICKINTERVAL(IntPtr L)
	{
		try
		{
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			Framework.OptionInterface.DropObject_AIHOOK_PICKINTERVAL = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes only the client-side range, leaving DropObject_random_range unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ClientDropObject_random_range(IntPtr L)
	{
		try
		{
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			Framework.OptionInterface.ClientDropObject_random_range = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Stores the checked boolean from slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Teleport_ShowName(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			Framework.OptionInterface.Teleport_ShowName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets only the HumanMonster dust flag.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HumanMonster_Enable_Dust(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			Framework.OptionInterface.HumanMonster_Enable_Dust = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets only the OtherPlayer dust flag.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OtherPlayer_Enable_Dust(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			Framework.OptionInterface.OtherPlayer_Enable_Dust = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets only the Player dust flag.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Player_Enable_Dust(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			Framework.OptionInterface.Player_Enable_Dust = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncated to int, so a fractional id from Lua is cut down: 12.99 stores 12.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Monster_Default_Config_ID(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Framework.OptionInterface.Monster_Default_Config_ID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Stores the value as a float, narrowed from Lua's double.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Notify_AIHOOK_NOENEMY(IntPtr L)
	{
		try
		{
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			Framework.OptionInterface.Notify_AIHOOK_NOENEMY = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets the flag alone; the paired duration is left as it was.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Monster_Hit_Rim_Flash(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			Framework.OptionInterface.Monster_Hit_Rim_Flash = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets the duration alone, leaving the flag unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Monster_Hit_Rim_Flash_Duration(IntPtr L)
	{
		try
		{
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			Framework.OptionInterface.Monster_Hit_Rim_Flash_Duration = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Stores the radial blur support flag.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CameraEffects_SupportRadialBlur(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			Framework.OptionInterface.CameraEffects_SupportRadialBlur = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Punch power narrowed to float.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SkillEffects_PunchPower(IntPtr L)
	{
		try
		{
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			Framework.OptionInterface.SkillEffects_PunchPower = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Punch duration narrowed to float.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SkillEffects_PunchDuration(IntPtr L)
	{
		try
		{
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			Framework.OptionInterface.SkillEffects_PunchDuration = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SkillEffects_PunchVibrato(IntPtr L)
	{
		try
		{
			// Unlike the other punch options, this one is truncated to int: 2.6 stores 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Framework.OptionInterface.SkillEffects_PunchVibrato = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Punch elasticity narrowed to float.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SkillEffects_PunchElasticity(IntPtr L)
	{
		try
		{
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			Framework.OptionInterface.SkillEffects_PunchElasticity = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Last punch setter, narrowed to float.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SkillEffects_PunchMaxDistance(IntPtr L)
	{
		try
		{
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			Framework.OptionInterface.SkillEffects_PunchMaxDistance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Offset narrowed to float and stored with its sign kept.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Physics_CastForwardRadiusOffset(IntPtr L)
	{
		try
		{
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			Framework.OptionInterface.Physics_CastForwardRadiusOffset = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Interval narrowed to float; no minimum is applied.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SkillEffects_CollideEffect_Interval(IntPtr L)
	{
		try
		{
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			Framework.OptionInterface.SkillEffects_CollideEffect_Interval = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Stores the checked boolean under the upper-case option name.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HUD_COLLECT_MONSTER_ICON_CONDITION(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			Framework.OptionInterface.HUD_COLLECT_MONSTER_ICON_CONDITION = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Height narrowed to float and stored.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Skill_ShiftMoveHeight(IntPtr L)
	{
		try
		{
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			Framework.OptionInterface.Skill_ShiftMoveHeight = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes only EnablePlayerShadow.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_EnablePlayerShadow(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			Framework.OptionInterface.EnablePlayerShadow = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes only EnableEntityShadow, independent of the player flag.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_EnableEntityShadow(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			Framework.OptionInterface.EnableEntityShadow = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Player general tick interval, stored as float.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AIStatePlayerBase_TICK_INTERVAL(IntPtr L)
	{
		try
		{
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			Framework.OptionInterface.AIStatePlayerBase_TICK_INTERVAL = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Player skill tick interval, stored as float.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AIStatePlayerBase_SKILL_TICK_INTERVAL(IntPtr L)
	{
		try
		{
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			Framework.OptionInterface.AIStatePlayerBase_SKILL_TICK_INTERVAL = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pet general tick interval, stored as float.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AIStatePetBase_TICK_INTERVAL(IntPtr L)
	{
		try
		{
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			Framework.OptionInterface.AIStatePetBase_TICK_INTERVAL = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pet skill tick interval, stored as float.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AIStatePetBase_SKILL_TICK_INTERVAL(IntPtr L)
	{
		try
		{
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			Framework.OptionInterface.AIStatePetBase_SKILL_TICK_INTERVAL = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pet follow tick interval, the last of the tick setters.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AIStatePetBase_FOLLOW_TICK_INTERVAL(IntPtr L)
	{
		try
		{
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			Framework.OptionInterface.AIStatePetBase_FOLLOW_TICK_INTERVAL = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Flash value narrowed to float.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_StateEffectFlashColor_FlashValue(IntPtr L)
	{
		try
		{
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			Framework.OptionInterface.StateEffectFlashColor_FlashValue = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Flash duration narrowed to float.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_StateEffectFlashColor_Duration(IntPtr L)
	{
		try
		{
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			Framework.OptionInterface.StateEffectFlashColor_Duration = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Player flash interval narrowed to float.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_StateEffectFlashColor_PlayerInterval(IntPtr L)
	{
		try
		{
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			Framework.OptionInterface.StateEffectFlashColor_PlayerInterval = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Stores the beautify support flag.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CameraEffects_SupportBeautify(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			Framework.OptionInterface.CameraEffects_SupportBeautify = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Limit truncated to int, so 4.5 stores 4 and a later read returns 4.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MaxCloneCountPreUpdate(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Framework.OptionInterface.MaxCloneCountPreUpdate = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
