/*
 * Exposes GameLogic.Creature to Lua through the ToLua binding layer. Register builds a Lua class
 * table whose entries point at the static callbacks below. Each callback reads its arguments from
 * the Lua stack, calls the matching Creature member and pushes any result back. Methods and
 * accessors take the Creature from stack slot 1, so scripts call them with colon syntax
 * (obj:Walk(p)) or plain field access. Overloads are picked by argument count, and by checking
 * slot types where counts collide. Every callback catches C# exceptions and hands them to
 * toluaL_exception, so a failing Creature call reaches the script as a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static members and keeps no state of its own. The same callbacks serve every Creature
/// instance that Lua touches, and the instance is always taken from the stack.
/// </summary>
public class GameLogic_CreatureWrap
{
	/// <summary>
	/// Call once per LuaState before any script uses the Creature class. Everything between
	/// BeginClass and EndClass attaches to one class table, so a RegFunction or RegVar moved
	/// outside that bracket would no longer belong to Creature.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing CreatureBase as the base type links this table to the base class table. A lookup
		// that misses here continues there, so CreatureBase members are not registered again in
		// this file.
		L.BeginClass(typeof(GameLogic.Creature), typeof(GameLogic.CreatureBase), null);
		// The string is the key scripts index and the delegate is the callback that marshals it.
		// Renaming a string breaks every script that uses the old key, even when the C# method
		// itself is unchanged.
		L.RegFunction("GetAIConfig", GetAIConfig);
		L.RegFunction("IsEntityOf", IsEntityOf);
		L.RegFunction("SetCurrentTarget", SetCurrentTarget);
		L.RegFunction("SetCurrentTargetPtr", SetCurrentTargetPtr);
		L.RegFunction("SetLastSkillUseOnMe", SetLastSkillUseOnMe);
		L.RegFunction("IsInCommonCD", IsInCommonCD);
		L.RegFunction("SetCastBar", SetCastBar);
		L.RegFunction("OnCreate", OnCreate);
		L.RegFunction("LuaStopAI", LuaStopAI);
		// The Lua key repeats the Creature member name exactly as spelled, so scripts must use
		// this same spelling.
		L.RegFunction("NotiyLuaAI", NotiyLuaAI);
		L.RegFunction("SetPreferedTargetID", SetPreferedTargetID);
		L.RegFunction("SetSeekOnlyPreferedTarget", SetSeekOnlyPreferedTarget);
		L.RegFunction("HasAIModuleRunning", HasAIModuleRunning);
		L.RegFunction("EnterServerAIState", EnterServerAIState);
		L.RegFunction("LeaveServerAIState", LeaveServerAIState);
		L.RegFunction("GetHitMassCenter", GetHitMassCenter);
		L.RegFunction("UpdateSkillUsageCDTime", UpdateSkillUsageCDTime);
		L.RegFunction("CreateMainActionManagerInRuntime", CreateMainActionManagerInRuntime);
		L.RegFunction("DisableRuntimeActionManager", DisableRuntimeActionManager);
		L.RegFunction("GetRuntimeActionManager", GetRuntimeActionManager);
		L.RegFunction("RunCommand", RunCommand);
		L.RegFunction("CommandTeleport", CommandTeleport);
		L.RegFunction("CommandBeCapture", CommandBeCapture);
		L.RegFunction("OnCommandTeleportComplete", OnCommandTeleportComplete);
		L.RegFunction("IsWalkingTo", IsWalkingTo);
		L.RegFunction("Walk", Walk);
		L.RegFunction("CommandWalk", CommandWalk);
		L.RegFunction("CommandServerWalk", CommandServerWalk);
		L.RegFunction("CommandServerShiftMove", CommandServerShiftMove);
		L.RegFunction("StopAllCommands", StopAllCommands);
		L.RegFunction("StopCommand", StopCommand);
		L.RegFunction("CommandSkill", CommandSkill);
		L.RegFunction("CommandSwitchWeapon", CommandSwitchWeapon);
		L.RegFunction("CommandServerSkill", CommandServerSkill);
		L.RegFunction("CommandClientSkill", CommandClientSkill);
		L.RegFunction("CommandDead", CommandDead);
		L.RegFunction("OnCommandDeadComplete", OnCommandDeadComplete);
		// As with the other keys, the spelling here has to match what scripts call, letter for
		// letter.
		L.RegFunction("OnCommanBornComplete", OnCommanBornComplete);
		L.RegFunction("CommandRelive", CommandRelive);
		L.RegFunction("CommandIdle", CommandIdle);
		L.RegFunction("CommandBorn", CommandBorn);
		L.RegFunction("CommandAny", CommandAny);
		L.RegFunction("CommandAIChase", CommandAIChase);
		L.RegFunction("DOHitReactAnimation", DOHitReactAnimation);
		L.RegFunction("OnCommandEvent", OnCommandEvent);
		L.RegFunction("CanOverrideCommand", CanOverrideCommand);
		L.RegFunction("SetLocationXZ", SetLocationXZ);
		L.RegFunction("StopMoveAtXZByServer", StopMoveAtXZByServer);
		L.RegFunction("SetLocationXZByServer", SetLocationXZByServer);
		L.RegFunction("UsableSkillCastRange", UsableSkillCastRange);
		L.RegFunction("FindUsableAttack", FindUsableAttack);
		L.RegFunction("SetUsableSkill", SetUsableSkill);
		L.RegFunction("SetUsableAttack", SetUsableAttack);
		L.RegFunction("FindUsableSkill", FindUsableSkill);
		L.RegFunction("FindSkillByTags", FindSkillByTags);
		L.RegFunction("IsSkillUsable", IsSkillUsable);
		L.RegFunction("GetUsableSkillByTags", GetUsableSkillByTags);
		L.RegFunction("CommandCondition", CommandCondition);
		L.RegFunction("RunUsableSkill", RunUsableSkill);
		L.RegFunction("SetUseSkillInOrder", SetUseSkillInOrder);
		L.RegFunction("SetUseSkillInOrderIndex", SetUseSkillInOrderIndex);
		L.RegFunction("LastSkillIsAttack", LastSkillIsAttack);
		L.RegFunction("SetSkillUsageCD", SetSkillUsageCD);
		L.RegFunction("SetUsableDartSkill", SetUsableDartSkill);
		L.RegFunction("CheckUsageDartSkill", CheckUsageDartSkill);
		L.RegFunction("InitWithNetSkillList", InitWithNetSkillList);
		L.RegFunction("UpdateWithNetSkillList", UpdateWithNetSkillList);
		L.RegFunction("OnAbnormalConditionChanged", OnAbnormalConditionChanged);
		L.RegFunction("ShowAlarmFan", ShowAlarmFan);
		L.RegFunction("ShowAlarmRect", ShowAlarmRect);
		L.RegFunction("ShowAlarmCircle", ShowAlarmCircle);
		L.RegFunction("HideAlarm", HideAlarm);
		L.RegFunction("RayCastPosition", RayCastPosition);
		L.RegFunction("OnStateChange", OnStateChange);
		L.RegFunction("OnRecvDamage", OnRecvDamage);
		L.RegFunction("GetAbnormalCondition", GetAbnormalCondition);
		L.RegFunction("SetAbnormalCondition", SetAbnormalCondition);
		L.RegFunction("InitComponents", InitComponents);
		L.RegFunction("InitActor", InitActor);
		L.RegFunction("InitFinish", InitFinish);
		L.RegFunction("TweenPunch", TweenPunch);
		L.RegFunction("SetAggressor", SetAggressor);
		L.RegFunction("SetAttackeder", SetAttackeder);
		L.RegFunction("RelieveAttack", RelieveAttack);
		L.RegFunction("SetCampValue", SetCampValue);
		L.RegFunction("IsAnimatorLogicallyBusy", IsAnimatorLogicallyBusy);
		L.RegFunction("PauseAnimator", PauseAnimator);
		L.RegFunction("ShowMount", ShowMount);
		L.RegFunction("EnableTrain", EnableTrain);
		L.RegFunction("RefreshVisible", RefreshVisible);
		L.RegFunction("SetFlowEnabled", SetFlowEnabled);
		L.RegFunction("SetCull", SetCull);
		L.RegFunction("SetUnCull", SetUnCull);
		L.RegFunction("ResetCulled", ResetCulled);
		L.RegFunction("AddClientBuff", AddClientBuff);
		L.RegFunction("ChangeBodyOnUpdateBuffer", ChangeBodyOnUpdateBuffer);
		L.RegFunction("ChangeBodyOnRemoveBuffer", ChangeBodyOnRemoveBuffer);
		L.RegFunction("RefreshEffectState", RefreshEffectState);
		L.RegFunction("StopAllBufferEffect", StopAllBufferEffect);
		L.RegFunction("ReplaceShader", ReplaceShader);
		L.RegFunction("SetShadowVisible", SetShadowVisible);
		L.RegFunction("OnRespawn", OnRespawn);
		L.RegFunction("OnRecycle", OnRecycle);
		// __eq is Lua's equality metamethod, so == between two wrapped objects in a script runs
		// op_Equality instead of comparing userdata identity.
		L.RegFunction("__eq", op_Equality);
		// __tostring makes tostring() and print() on a Creature produce text through ToLua's
		// shared helper rather than a raw userdata address.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar pairs a getter with a setter, so scripts read and assign these like plain fields.
		L.RegVar("mDamageTaken", get_mDamageTaken, set_mDamageTaken);
		L.RegVar("mEasyCollider", get_mEasyCollider, set_mEasyCollider);
		L.RegVar("BodySpeedWeight", get_BodySpeedWeight, set_BodySpeedWeight);
		// A null setter leaves the member read-only from Lua, because there is no callback to run
		// when a script assigns to it.
		L.RegVar("BeAttackeder", get_BeAttackeder, null);
		L.RegVar("IsSendJumpActively", get_IsSendJumpActively, set_IsSendJumpActively);
		// UsableSkill can be read here but only changed through SetUsableSkill, SetUsableAttack
		// and related methods registered above.
		L.RegVar("UsableSkill", get_UsableSkill, null);
		L.RegVar("AIState", get_AIState, null);
		L.RegVar("IsShadowNodeVisible", get_IsShadowNodeVisible, set_IsShadowNodeVisible);
		L.RegVar("IsKickable", get_IsKickable, set_IsKickable);
		L.RegVar("IsStealth", get_IsStealth, set_IsStealth);
		L.RegVar("IsRestats", get_IsRestats, set_IsRestats);
		L.RegVar("CanUseSkill", get_CanUseSkill, null);
		L.RegVar("CanMount", get_CanMount, null);
		L.RegVar("IsTeleporting", get_IsTeleporting, null);
		// The current target is exposed three ways, as a handle, a Creature and a CreaturePtr, all
		// read-only; scripts change it through SetCurrentTarget or SetCurrentTargetPtr.
		L.RegVar("CurrentTargetHandle", get_CurrentTargetHandle, null);
		L.RegVar("CurrentTarget", get_CurrentTarget, null);
		L.RegVar("CurrentTargetPtr", get_CurrentTargetPtr, null);
		L.RegVar("MainActionManager", get_MainActionManager, null);
		L.RegVar("CurrentMainCommand", get_CurrentMainCommand, null);
		L.RegVar("RunningSkillCommand", get_RunningSkillCommand, null);
		L.RegVar("RunningMainCommand", get_RunningMainCommand, null);
		L.RegVar("RunningMoveCommand", get_RunningMoveCommand, null);
		L.RegVar("BodyTransform", get_BodyTransform, null);
		L.RegVar("ModelRoot", get_ModelRoot, null);
		L.RegVar("BillBoardPosition", get_BillBoardPosition, null);
		L.RegVar("FloatingTextPosition", get_FloatingTextPosition, null);
		L.RegVar("AttackSpeed", get_AttackSpeed, null);
		// HP and MAXHP are 64-bit unsigned on the C# side and keep their width through a dedicated
		// push; MP and BodyID go out as ordinary Lua integers.
		L.RegVar("HP", get_HP, null);
		L.RegVar("MAXHP", get_MAXHP, null);
		L.RegVar("MP", get_MP, null);
		L.RegVar("HPRatio", get_HPRatio, null);
		L.RegVar("BodyID", get_BodyID, null);
		L.RegVar("SupportCameraAction", get_SupportCameraAction, set_SupportCameraAction);
		L.RegVar("CommonCD", get_CommonCD, null);
		L.RegVar("entityWorld", get_entityWorld, set_entityWorld);
		L.RegVar("IsStealthEffectActive", get_IsStealthEffectActive, set_IsStealthEffectActive);
		L.RegVar("IsHiding", get_IsHiding, null);
		L.RegVar("IsCulled", get_IsCulled, set_IsCulled);
		// Closes the table opened by BeginClass; a registration after this line would not land on
		// Creature.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native-callable callback, which Mono and IL2CPP
	/// ahead-of-time builds need for static methods handed to the Lua library. The int return is
	/// the number of values left on the Lua stack for the caller: one here, the AI config object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAIConfig(IntPtr L)
	{
		try
		{
			// Raises a Lua error unless exactly one value, the Creature itself, is on the stack;
			// calling with dot syntax and no self fails at this check.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject confirms that slot 1 holds a Creature and raises an error otherwise, so
			// the cast that follows cannot see an unrelated type.
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			GameState.PetAIParams o = obj.GetAIConfig();
			// PushObject wraps the returned GameState.PetAIParams so the script can index its
			// members.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// Turns the C# exception into a Lua error, so the script can catch it with pcall
			// instead of the exception crossing into native code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Asks whether the Creature is of a given ConfigData.eEntityType and hands the answer back as
	/// a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsEntityOf(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			// Enums arrive as wrapped objects, so they are read with the untyped CheckObject and
			// an explicit Type, then unboxed by the cast.
			ConfigData.eEntityType arg0 = (ConfigData.eEntityType)ToLua.CheckObject(L, 2, typeof(ConfigData.eEntityType));
			bool o = obj.IsEntityOf(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Creature has four SetCurrentTarget overloads: the target is either a 64-bit handle or a
	/// Creature, each with an optional bool. Counting arguments cannot tell the handle and Creature
	/// forms apart, so each branch also tests slot types before reading anything.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCurrentTarget(IntPtr L)
	{
		try
		{
			// lua_gettop counts every value the script passed, self included;
			// obj:SetCurrentTarget(t) gives 2 and obj:SetCurrentTarget(t, true) gives 3.
			int count = LuaDLL.lua_gettop(L);

			// CheckTypes tests slots starting at 1 without raising, so a failed match just falls
			// through to the next branch; a number at slot 2 picks this handle form.
			if (count == 2 && TypeChecker.CheckTypes<GameLogic.Creature, long>(L, 1))
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				// tolua_checkint64 keeps all 64 bits; going through a double would round handles
				// above 2^53 to a nearby even value.
				long arg0 = LuaDLL.tolua_checkint64(L, 2);
				obj.SetCurrentTarget(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<GameLogic.Creature, GameLogic.Creature>(L, 1))
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				GameLogic.Creature arg0 = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 2);
				obj.SetCurrentTarget(arg0);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<GameLogic.Creature, long, bool>(L, 1))
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				long arg0 = LuaDLL.tolua_checkint64(L, 2);
				// The bool is read only after CheckTypes has already seen a bool at slot 3, so
				// this read does not raise.
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.SetCurrentTarget(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<GameLogic.Creature, GameLogic.Creature, bool>(L, 1))
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				GameLogic.Creature arg0 = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.SetCurrentTarget(arg0, arg1);
				return 0;
			}
			else
			{
				// Any other shape, such as a lone self or a string target, ends here with a Lua
				// error that names the method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GameLogic.Creature.SetCurrentTarget");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The two CreaturePtr overloads differ only by a trailing bool, so the count alone picks
	/// between them and no type test is needed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCurrentTargetPtr(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				// Slot 2 must be a wrapped GameLogic.CreaturePtr; a Creature or a number is
				// rejected by CheckObject here.
				GameLogic.CreaturePtr arg0 = (GameLogic.CreaturePtr)ToLua.CheckObject<GameLogic.CreaturePtr>(L, 2);
				obj.SetCurrentTargetPtr(arg0);
				return 0;
			}
			else if (count == 3)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				GameLogic.CreaturePtr arg0 = (GameLogic.CreaturePtr)ToLua.CheckObject<GameLogic.CreaturePtr>(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.SetCurrentTargetPtr(arg0, arg1);
				return 0;
			}
			else
			{
				// Counts other than 2 or 3 raise here before any argument is read.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GameLogic.Creature.SetCurrentTargetPtr");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Needs exactly six stack values: self, then a 64-bit value, two ints and two floats, in that
	/// order.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetLastSkillUseOnMe(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 6);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			// luaL_checknumber yields a double and the int cast drops the fraction toward zero, so
			// 3.9 becomes 3 and -3.9 becomes -3.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			// The float cast narrows the double, keeping roughly seven significant digits; 0.1
			// arrives as the nearest float, not exactly 0.1.
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
			float arg4 = (float)LuaDLL.luaL_checknumber(L, 6);
			obj.SetLastSkillUseOnMe(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only self and returns the Creature's common-cooldown test as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsInCommonCD(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			bool o = obj.IsInCommonCD();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards one number narrowed to float; returns 0 because the Creature method gives nothing
	/// back to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCastBar(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetCastBar(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads a 64-bit value from slot 2 and an int from slot 3 and passes both on; nothing is
	/// pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnCreate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.OnCreate(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Two values pass only the GameState.eAIStopReason; a third adds an int, so scripts may leave
	/// the trailing int out.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LuaStopAI(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				// The stop reason is a wrapped enum, read and unboxed the same way as other enum
				// arguments.
				GameState.eAIStopReason arg0 = (GameState.eAIStopReason)ToLua.CheckObject(L, 2, typeof(GameState.eAIStopReason));
				obj.LuaStopAI(arg0);
				return 0;
			}
			else if (count == 3)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				GameState.eAIStopReason arg0 = (GameState.eAIStopReason)ToLua.CheckObject(L, 2, typeof(GameState.eAIStopReason));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				obj.LuaStopAI(arg0, arg1);
				return 0;
			}
			else
			{
				// Any count other than 2 or 3 is rejected before the enum at slot 2 is examined.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GameLogic.Creature.LuaStopAI");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a GameState.eAIStopReason at slot 2, the same layout as the two-value LuaStopAI form,
	/// and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int NotiyLuaAI(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			GameState.eAIStopReason arg0 = (GameState.eAIStopReason)ToLua.CheckObject(L, 2, typeof(GameState.eAIStopReason));
			obj.NotiyLuaAI(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// CheckNumberArray turns the value at slot 2 into an int[]; each element goes through a
	/// number-to-int conversion on the way.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetPreferedTargetID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			int[] arg0 = ToLua.CheckNumberArray<int>(L, 2);
			obj.SetPreferedTargetID(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads one boolean from slot 2 and forwards it; nothing is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSeekOnlyPreferedTarget(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetSeekOnlyPreferedTarget(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The int result goes out through lua_pushinteger, so scripts receive a number, not a boolean.
	/// In Lua 0 is truthy, so `if obj:HasAIModuleRunning() then` passes even when the result is 0;
	/// compare against a number instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HasAIModuleRunning(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			int o = obj.HasAIModuleRunning();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Slot 2 is narrowed to byte, slot 3 read as a full 64-bit value and slot 4 as an int.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnterServerAIState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			// The fraction is dropped on the way to byte, so 2.6 becomes 2.
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			long arg1 = LuaDLL.tolua_checkint64(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			obj.EnterServerAIState(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the byte at slot 2, read the same way as the first argument of
	/// EnterServerAIState.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LeaveServerAIState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			obj.LeaveServerAIState(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Vector3 is a struct, so the script receives a copy of the mass center; changing that copy
	/// moves nothing on the Creature.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHitMassCenter(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			UnityEngine.Vector3 o = obj.GetHitMassCenter();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Both arguments are ints, each truncated from the Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateSkillUsageCDTime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.UpdateSkillUsageCDTime(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards one int from slot 2 and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateMainActionManagerInRuntime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.CreateMainActionManagerInRuntime(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only self; nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DisableRuntimeActionManager(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			obj.DisableRuntimeActionManager();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// With self alone the parameterless overload runs; with one more value that int is passed to
	/// the other overload. Either way one ActionSystem.ActionManager is pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRuntimeActionManager(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				ActionSystem.ActionManager o = obj.GetRuntimeActionManager();
				// Push is used instead of PushObject, giving the manager the same push treatment
				// as the other Unity-side types in this file.
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				ActionSystem.ActionManager o = obj.GetRuntimeActionManager(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GameLogic.Creature.GetRuntimeActionManager");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Slot 2 must already be a wrapped GameState.Command.Command, for example one read from
	/// CurrentMainCommand; a plain Lua table is rejected.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RunCommand(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			GameState.Command.Command arg0 = (GameState.Command.Command)ToLua.CheckObject<GameState.Command.Command>(L, 2);
			obj.RunCommand(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The six-value form passes two floats and three ints; the seven-value form adds a bool at
	/// slot 7. Both push the bool the Creature returns.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CommandTeleport(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 6)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				// Floats at slots 2 and 3 are narrowed from Lua doubles; the three ints after them
				// are truncated toward zero.
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
				bool o = obj.CommandTeleport(arg0, arg1, arg2, arg3, arg4);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 7)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
				bool arg5 = LuaDLL.luaL_checkboolean(L, 7);
				bool o = obj.CommandTeleport(arg0, arg1, arg2, arg3, arg4, arg5);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				// Fewer than five or more than six arguments after self end here.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GameLogic.Creature.CommandTeleport");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// An int at slot 2 is required; an optional float at slot 3 selects the second overload. The
	/// bool result is pushed either way.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CommandBeCapture(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				bool o = obj.CommandBeCapture(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				bool o = obj.CommandBeCapture(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GameLogic.Creature.CommandBeCapture");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only self and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnCommandTeleportComplete(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			obj.OnCommandTeleportComplete();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Slot 2 is the destination; an optional float at slot 3 goes to the two-argument overload.
	/// The answer is pushed as a boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsWalkingTo(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				// ToVector3 converts the Lua-side Vector3 at slot 2 into a C# struct value.
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				bool o = obj.IsWalkingTo(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				bool o = obj.IsWalkingTo(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GameLogic.Creature.IsWalkingTo");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same layout as IsWalkingTo, except the optional third value is truncated to an int instead
	/// of read as a float.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Walk(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				bool o = obj.Walk(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				bool o = obj.Walk(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GameLogic.Creature.Walk");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes a GameState.eWalkCommandResult rather than a boolean. The enum reaches Lua as a
	/// wrapped value that is always truthy, so scripts must compare it against an enum member
	/// instead of testing it with if.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CommandWalk(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				GameState.eWalkCommandResult o = obj.CommandWalk(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				GameState.eWalkCommandResult o = obj.CommandWalk(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GameLogic.Creature.CommandWalk");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Three forms: destination alone, plus an int, plus an int and a bool. Each adds one trailing
	/// argument, so a script cannot pass the bool without the int.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CommandServerWalk(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				bool o = obj.CommandServerWalk(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				bool o = obj.CommandServerWalk(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 4)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				// The bool is read only in the four-value form; with three values the overload
				// without it runs.
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				bool o = obj.CommandServerWalk(arg0, arg1, arg2);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GameLogic.Creature.CommandServerWalk");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same three-form layout as CommandServerWalk, with the result pushed as a boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CommandServerShiftMove(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				bool o = obj.CommandServerShiftMove(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				bool o = obj.CommandServerShiftMove(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 4)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				bool o = obj.CommandServerShiftMove(arg0, arg1, arg2);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GameLogic.Creature.CommandServerShiftMove");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only self; nothing is pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopAllCommands(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			obj.StopAllCommands();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// An int is required; an optional wrapped Command at slot 3 selects the second overload.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopCommand(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.StopCommand(arg0);
				return 0;
			}
			else if (count == 3)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				// CheckObject requires an actual Command here; a nil or table at slot 3 raises
				// instead of falling back to the one-argument form.
				GameState.Command.Command arg1 = (GameState.Command.Command)ToLua.CheckObject<GameState.Command.Command>(L, 3);
				obj.StopCommand(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GameLogic.Creature.StopCommand");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Four forms from 4 to 7 stack values, each adding one trailing parameter: int, int, bool,
	/// then an optional int64, a float and a second float. A script can stop after any of them but
	/// cannot skip a middle one; obj:CommandSkill(a, b, true, h) has five values and reaches the
	/// int64 form.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CommandSkill(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				bool o = obj.CommandSkill(arg0, arg1, arg2);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 5)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				// The int64 read keeps the full 64 bits of the value at slot 5.
				long arg3 = LuaDLL.tolua_checkint64(L, 5);
				bool o = obj.CommandSkill(arg0, arg1, arg2, arg3);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 6)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				long arg3 = LuaDLL.tolua_checkint64(L, 5);
				float arg4 = (float)LuaDLL.luaL_checknumber(L, 6);
				bool o = obj.CommandSkill(arg0, arg1, arg2, arg3, arg4);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 7)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				long arg3 = LuaDLL.tolua_checkint64(L, 5);
				float arg4 = (float)LuaDLL.luaL_checknumber(L, 6);
				float arg5 = (float)LuaDLL.luaL_checknumber(L, 7);
				bool o = obj.CommandSkill(arg0, arg1, arg2, arg3, arg4, arg5);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				// Three values or fewer, or more than seven, end here.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GameLogic.Creature.CommandSkill");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only self and pushes the bool result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CommandSwitchWeapon(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			bool o = obj.CommandSwitchWeapon();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Six forms from 3 to 8 values: two ints, then optionally an int64, three floats and a byte,
	/// each added in turn. Unlike CommandSkill there is no bool at slot 4, so the int64 sits at
	/// slot 4 here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CommandServerSkill(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				bool o = obj.CommandServerSkill(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 4)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				long arg2 = LuaDLL.tolua_checkint64(L, 4);
				bool o = obj.CommandServerSkill(arg0, arg1, arg2);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 5)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				long arg2 = LuaDLL.tolua_checkint64(L, 4);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
				bool o = obj.CommandServerSkill(arg0, arg1, arg2, arg3);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 6)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				long arg2 = LuaDLL.tolua_checkint64(L, 4);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
				float arg4 = (float)LuaDLL.luaL_checknumber(L, 6);
				bool o = obj.CommandServerSkill(arg0, arg1, arg2, arg3, arg4);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 7)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				long arg2 = LuaDLL.tolua_checkint64(L, 4);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
				float arg4 = (float)LuaDLL.luaL_checknumber(L, 6);
				float arg5 = (float)LuaDLL.luaL_checknumber(L, 7);
				bool o = obj.CommandServerSkill(arg0, arg1, arg2, arg3, arg4, arg5);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 8)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				long arg2 = LuaDLL.tolua_checkint64(L, 4);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
				float arg4 = (float)LuaDLL.luaL_checknumber(L, 6);
				float arg5 = (float)LuaDLL.luaL_checknumber(L, 7);
				// The eighth value is truncated and narrowed to byte, so 5.7 arrives as 5.
				byte arg6 = (byte)LuaDLL.luaL_checknumber(L, 8);
				bool o = obj.CommandServerSkill(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				// Only self plus one value, or more than seven arguments, reaches this error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GameLogic.Creature.CommandServerSkill");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same growth pattern as CommandSkill (int, int, bool, int64, floats) but extends to eight
	/// values with a third trailing float.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CommandClientSkill(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				bool o = obj.CommandClientSkill(arg0, arg1, arg2);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 5)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				long arg3 = LuaDLL.tolua_checkint64(L, 5);
				bool o = obj.CommandClientSkill(arg0, arg1, arg2, arg3);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 6)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				long arg3 = LuaDLL.tolua_checkint64(L, 5);
				float arg4 = (float)LuaDLL.luaL_checknumber(L, 6);
				bool o = obj.CommandClientSkill(arg0, arg1, arg2, arg3, arg4);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 7)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				long arg3 = LuaDLL.tolua_checkint64(L, 5);
				float arg4 = (float)LuaDLL.luaL_checknumber(L, 6);
				float arg5 = (float)LuaDLL.luaL_checknumber(L, 7);
				bool o = obj.CommandClientSkill(arg0, arg1, arg2, arg3, arg4, arg5);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 8)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				long arg3 = LuaDLL.tolua_checkint64(L, 5);
				float arg4 = (float)LuaDLL.luaL_checknumber(L, 6);
				float arg5 = (float)LuaDLL.luaL_checknumber(L, 7);
				// Only the eight-value form reads slot 8.
				float arg6 = (float)LuaDLL.luaL_checknumber(L, 8);
				bool o = obj.CommandClientSkill(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GameLogic.Creature.CommandClientSkill");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exactly four values: an int, a bool and a 64-bit value, in that order; the bool result is
	/// pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CommandDead(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			long arg2 = LuaDLL.tolua_checkint64(L, 4);
			bool o = obj.CommandDead(arg0, arg1, arg2);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only self and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnCommandDeadComplete(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			obj.OnCommandDeadComplete();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The Lua key keeps the member's spelling; takes only self and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnCommanBornComplete(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			obj.OnCommanBornComplete();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only self and pushes the bool result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CommandRelive(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			bool o = obj.CommandRelive();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only self and pushes the bool result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CommandIdle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			bool o = obj.CommandIdle();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only self and pushes the bool result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CommandBorn(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			bool o = obj.CommandBorn();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Two ints are required. Slots 4 to 6 may carry Lua functions converted to delegates: one
	/// UpdateCallback, then up to two CompleteCallbacks of the same delegate type. Each extra slot
	/// selects a longer overload.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CommandAny(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				bool o = obj.CommandAny(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				bool o = obj.CommandAny(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 4)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				// CheckDelegate wraps the Lua function in a C# delegate, so the Creature can call
				// back into Lua later.
				GameState.Command.AnyCommand.UpdateCallback arg2 = (GameState.Command.AnyCommand.UpdateCallback)ToLua.CheckDelegate<GameState.Command.AnyCommand.UpdateCallback>(L, 4);
				bool o = obj.CommandAny(arg0, arg1, arg2);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 5)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				GameState.Command.AnyCommand.UpdateCallback arg2 = (GameState.Command.AnyCommand.UpdateCallback)ToLua.CheckDelegate<GameState.Command.AnyCommand.UpdateCallback>(L, 4);
				// Slot 5 and slot 6 both convert to CompleteCallback, so their order is decided
				// only by position in the call.
				GameState.Command.AnyCommand.CompleteCallback arg3 = (GameState.Command.AnyCommand.CompleteCallback)ToLua.CheckDelegate<GameState.Command.AnyCommand.CompleteCallback>(L, 5);
				bool o = obj.CommandAny(arg0, arg1, arg2, arg3);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 6)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				GameState.Command.AnyCommand.UpdateCallback arg2 = (GameState.Command.AnyCommand.UpdateCallback)ToLua.CheckDelegate<GameState.Command.AnyCommand.UpdateCallback>(L, 4);
				GameState.Command.AnyCommand.CompleteCallback arg3 = (GameState.Command.AnyCommand.CompleteCallback)ToLua.CheckDelegate<GameState.Command.AnyCommand.CompleteCallback>(L, 5);
				GameState.Command.AnyCommand.CompleteCallback arg4 = (GameState.Command.AnyCommand.CompleteCallback)ToLua.CheckDelegate<GameState.Command.AnyCommand.CompleteCallback>(L, 6);
				bool o = obj.CommandAny(arg0, arg1, arg2, arg3, arg4);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				// Calls with only self, or with more than five arguments, end here.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GameLogic.Creature.CommandAny");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only self and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CommandAIChase(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			obj.CommandAIChase();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self alone runs the parameterless overload; a bool at slot 2 runs the other one. Nothing is
	/// returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DOHitReactAnimation(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				obj.DOHitReactAnimation();
				return 0;
			}
			else if (count == 2)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.DOHitReactAnimation(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GameLogic.Creature.DOHitReactAnimation");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a GameState.eCommandEvent at slot 2 and an int at slot 3, and pushes the bool result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnCommandEvent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			GameState.eCommandEvent arg0 = (GameState.eCommandEvent)ToLua.CheckObject(L, 2, typeof(GameState.eCommandEvent));
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			bool o = obj.OnCommandEvent(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes one int and pushes whether the Creature reports that it can be overridden.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CanOverrideCommand(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.CanOverrideCommand(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Only X and Z are passed as floats; there is no Y argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetLocationXZ(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.SetLocationXZ(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same two-float X/Z layout; nothing is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopMoveAtXZByServer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.StopMoveAtXZByServer(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same two-float X/Z layout as SetLocationXZ, forwarded to the server-named variant.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetLocationXZByServer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.SetLocationXZByServer(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The float result is widened back to a Lua number by lua_pushnumber, so small float rounding
	/// shows up in the script, e.g. 1.1f prints with extra digits.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UsableSkillCastRange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			float o = obj.UsableSkillCastRange();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only self and pushes the returned GameState.SkillControl.SkillUsage with PushObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FindUsableAttack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			GameState.SkillControl.SkillUsage o = obj.FindUsableAttack();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Slot 2 must be a wrapped SkillUsage, such as one returned by FindUsableSkill.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetUsableSkill(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			GameState.SkillControl.SkillUsage arg0 = (GameState.SkillControl.SkillUsage)ToLua.CheckObject<GameState.SkillControl.SkillUsage>(L, 2);
			obj.SetUsableSkill(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same argument rule as SetUsableSkill, forwarded to SetUsableAttack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetUsableAttack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			GameState.SkillControl.SkillUsage arg0 = (GameState.SkillControl.SkillUsage)ToLua.CheckObject<GameState.SkillControl.SkillUsage>(L, 2);
			obj.SetUsableAttack(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Looks up by one int and pushes the returned SkillUsage.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FindUsableSkill(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GameState.SkillControl.SkillUsage o = obj.FindUsableSkill(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Slot 2 is converted to an int[] of tags before the lookup; the SkillUsage found is pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FindSkillByTags(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			int[] arg0 = ToLua.CheckNumberArray<int>(L, 2);
			GameState.SkillControl.SkillUsage o = obj.FindSkillByTags(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The SkillUsage is required; an optional bool at slot 3 selects the second overload. The
	/// answer is a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsSkillUsable(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				GameState.SkillControl.SkillUsage arg0 = (GameState.SkillControl.SkillUsage)ToLua.CheckObject<GameState.SkillControl.SkillUsage>(L, 2);
				bool o = obj.IsSkillUsable(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				GameState.SkillControl.SkillUsage arg0 = (GameState.SkillControl.SkillUsage)ToLua.CheckObject<GameState.SkillControl.SkillUsage>(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				bool o = obj.IsSkillUsable(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GameLogic.Creature.IsSkillUsable");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Three forms: the tag array alone, plus one bool, plus two bools. Each adds one trailing
	/// flag, and the SkillUsage is pushed in all of them.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetUsableSkillByTags(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				int[] arg0 = ToLua.CheckNumberArray<int>(L, 2);
				GameState.SkillControl.SkillUsage o = obj.GetUsableSkillByTags(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				int[] arg0 = ToLua.CheckNumberArray<int>(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				GameState.SkillControl.SkillUsage o = obj.GetUsableSkillByTags(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				int[] arg0 = ToLua.CheckNumberArray<int>(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				GameState.SkillControl.SkillUsage o = obj.GetUsableSkillByTags(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GameLogic.Creature.GetUsableSkillByTags");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only self and pushes the bool result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CommandCondition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			bool o = obj.CommandCondition();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Zero, one or two floats after self select the three overloads; every form pushes a boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RunUsableSkill(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				bool o = obj.RunUsableSkill();
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				bool o = obj.RunUsableSkill(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				bool o = obj.RunUsableSkill(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GameLogic.Creature.RunUsableSkill");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes an int[] built from slot 2 and an int from slot 3, in that order.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetUseSkillInOrder(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			int[] arg0 = ToLua.CheckNumberArray<int>(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.SetUseSkillInOrder(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards one int from slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetUseSkillInOrderIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetUseSkillInOrderIndex(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only self and pushes the bool result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LastSkillIsAttack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			bool o = obj.LastSkillIsAttack();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// An int at slot 2 and a float at slot 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSkillUsageCD(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.SetSkillUsageCD(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Slot 2 must be a wrapped SkillUsage; nothing is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetUsableDartSkill(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			GameState.SkillControl.SkillUsage arg0 = (GameState.SkillControl.SkillUsage)ToLua.CheckObject<GameState.SkillControl.SkillUsage>(L, 2);
			obj.SetUsableDartSkill(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Tests the SkillUsage at slot 2 and pushes the boolean answer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckUsageDartSkill(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			GameState.SkillControl.SkillUsage arg0 = (GameState.SkillControl.SkillUsage)ToLua.CheckObject<GameState.SkillControl.SkillUsage>(L, 2);
			bool o = obj.CheckUsageDartSkill(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// CheckObjectArray converts slot 2 into an object[]; the element types are left for Creature
	/// to interpret. Slot 3 is a GameState.SkillInitFlag enum.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitWithNetSkillList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			object[] arg0 = ToLua.CheckObjectArray(L, 2);
			GameState.SkillInitFlag arg1 = (GameState.SkillInitFlag)ToLua.CheckObject(L, 3, typeof(GameState.SkillInitFlag));
			obj.InitWithNetSkillList(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same object[] conversion as InitWithNetSkillList, without the flag.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateWithNetSkillList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			object[] arg0 = ToLua.CheckObjectArray(L, 2);
			obj.UpdateWithNetSkillList(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only self and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnAbnormalConditionChanged(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			obj.OnAbnormalConditionChanged();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// A position, a float and an int, in that order; nothing is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowAlarmFan(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			obj.ShowAlarmFan(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// A position followed by two floats; nothing is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowAlarmRect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			obj.ShowAlarmRect(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// A position and a float are required; an optional int at slot 4 selects the three-argument
	/// overload.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowAlarmCircle(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				obj.ShowAlarmCircle(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				obj.ShowAlarmCircle(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GameLogic.Creature.ShowAlarmCircle");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only self and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HideAlarm(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			obj.HideAlarm();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a position and pushes the Creature that Creature.RayCastPosition returns.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RayCastPosition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			GameLogic.Creature o = obj.RayCastPosition(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Both arguments are cast from double to uint with the fraction dropped, e.g. 7.8 becomes 7.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnStateChange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
			obj.OnStateChange(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards one int; a fractional damage value such as 12.9 arrives as 12.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnRecvDamage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.OnRecvDamage(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes an int and pushes a boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAbnormalCondition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.GetAbnormalCondition(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Three Creature overloads share the name: enum plus bool, int plus two bools, and enum plus
	/// two bools. With three values only the enum form fits, so no type test runs. With four, the
	/// int form is tested first, so a plain Lua number at slot 2 lands there while a wrapped enum
	/// falls through to the enum form.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetAbnormalCondition(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				GameState.eAbnormalConditions arg0 = (GameState.eAbnormalConditions)ToLua.CheckObject(L, 2, typeof(GameState.eAbnormalConditions));
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.SetAbnormalCondition(arg0, arg1);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<GameLogic.Creature, int, bool>(L, 1) && TypeChecker.CheckTypes<bool>(L, 4))
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				obj.SetAbnormalCondition(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<GameLogic.Creature, GameState.eAbnormalConditions, bool>(L, 1) && TypeChecker.CheckTypes<bool>(L, 4))
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				// Only a wrapped GameState.eAbnormalConditions reaches this read, because a number
				// at slot 2 was taken by the branch above.
				GameState.eAbnormalConditions arg0 = (GameState.eAbnormalConditions)ToLua.CheckObject(L, 2, typeof(GameState.eAbnormalConditions));
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				obj.SetAbnormalCondition(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				// Two values, more than four, or a type mix neither four-value branch accepts,
				// ends here.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GameLogic.Creature.SetAbnormalCondition");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// An int and two bools, in that order; nothing is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitComponents(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
			obj.InitComponents(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Slot 2 must be a wrapped ActorSystem.Actor.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitActor(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			ActorSystem.Actor arg0 = (ActorSystem.Actor)ToLua.CheckObject<ActorSystem.Actor>(L, 2);
			obj.InitActor(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only self and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitFinish(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			obj.InitFinish();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Slot 2 must be another Creature; nothing is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TweenPunch(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			GameLogic.Creature arg0 = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 2);
			obj.TweenPunch(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Slot 2 must be a Creature, checked before the call.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetAggressor(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			GameLogic.Creature arg0 = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 2);
			obj.SetAggressor(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same Creature-at-slot-2 rule as SetAggressor; the member name is kept as spelled.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetAttackeder(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			GameLogic.Creature arg0 = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 2);
			obj.SetAttackeder(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only self and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RelieveAttack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			obj.RelieveAttack();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards one int from slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCampValue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetCampValue(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self alone runs the parameterless overload; an int at slot 2 runs the other. A boolean is
	/// pushed either way.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsAnimatorLogicallyBusy(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				bool o = obj.IsAnimatorLogicallyBusy();
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				bool o = obj.IsAnimatorLogicallyBusy(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GameLogic.Creature.IsAnimatorLogicallyBusy");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards one bool; nothing is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PauseAnimator(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.PauseAnimator(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards one bool; nothing is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowMount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ShowMount(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards one bool; nothing is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnableTrain(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.EnableTrain(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only self and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshVisible(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			obj.RefreshVisible();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards one bool; nothing is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetFlowEnabled(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetFlowEnabled(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One to three bools after self select the three overloads; each form adds one trailing bool
	/// to the previous one.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCull(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.SetCull(arg0);
				return 0;
			}
			else if (count == 3)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.SetCull(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				obj.SetCull(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GameLogic.Creature.SetCull");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One or two bools after self; unlike SetCull it pushes the bool result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetUnCull(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				bool o = obj.SetUnCull(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				bool o = obj.SetUnCull(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GameLogic.Creature.SetUnCull");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only self and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetCulled(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			obj.ResetCulled();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The long result goes out through tolua_pushint64 instead of a plain Lua number, so values
	/// above 2^53 are not rounded through a double.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddClientBuff(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			long o = obj.AddClientBuff(arg0);
			LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Slot 2 must be a wrapped NetWorkUnit.otherPlayerbufferStruct.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeBodyOnUpdateBuffer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			NetWorkUnit.otherPlayerbufferStruct arg0 = (NetWorkUnit.otherPlayerbufferStruct)ToLua.CheckObject<NetWorkUnit.otherPlayerbufferStruct>(L, 2);
			obj.ChangeBodyOnUpdateBuffer(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same argument rule as ChangeBodyOnUpdateBuffer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeBodyOnRemoveBuffer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			NetWorkUnit.otherPlayerbufferStruct arg0 = (NetWorkUnit.otherPlayerbufferStruct)ToLua.CheckObject<NetWorkUnit.otherPlayerbufferStruct>(L, 2);
			obj.ChangeBodyOnRemoveBuffer(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only self and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshEffectState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			obj.RefreshEffectState();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only self and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopAllBufferEffect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			obj.StopAllBufferEffect();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// CheckString requires a string, or a value Lua can convert to one, at slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReplaceShader(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.ReplaceShader(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards one bool; nothing is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetShadowVisible(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetShadowVisible(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only self and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnRespawn(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			obj.OnRespawn();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only self and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnRecycle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)ToLua.CheckObject<GameLogic.Creature>(L, 1);
			obj.OnRecycle();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Backs the __eq entry; both operands are taken from slots 1 and 2 rather than treating slot 1
	/// as a receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject reads without a type check; the cast throws InvalidCastException for
			// anything that is not a UnityEngine.Object, and the catch reports it to Lua.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object overloads ==, so a destroyed object compares equal to null here
			// rather than by reference alone.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Field getters read the receiver with ToObject instead of CheckObject, so no type check runs
	/// first. A nil receiver fails at the member access and a foreign one at the cast, and both
	/// land in the catch.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mDamageTaken(IntPtr L)
	{
		// Declared before try so the catch can pass the receiver, possibly null, to
		// toluaL_exception.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)o;
			bool ret = obj.mDamageTaken;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The receiver and message let the error name the member being read when the receiver
			// was nil.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mDamageTaken on a nil value");
		}
	}

	/// <summary>
	/// The collider is pushed with Push, the same call used for the Unity types and Transforms in
	/// this file.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mEasyCollider(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)o;
			ActorSystem.ActorEasyCollider2D ret = obj.mEasyCollider;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mEasyCollider on a nil value");
		}
	}

	/// <summary>
	/// The float is widened to a Lua number on the way out.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BodySpeedWeight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)o;
			float ret = obj.BodySpeedWeight;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BodySpeedWeight on a nil value");
		}
	}

	/// <summary>
	/// Read-only from Lua; Register gave it no setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BeAttackeder(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)o;
			GameLogic.Creature ret = obj.BeAttackeder;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BeAttackeder on a nil value");
		}
	}

	/// <summary>
	/// A plain bool getter, paired with the setter further down.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsSendJumpActively(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)o;
			bool ret = obj.IsSendJumpActively;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsSendJumpActively on a nil value");
		}
	}

	/// <summary>
	/// PushObject wraps the current SkillUsage; Register gave this member no setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UsableSkill(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)o;
			GameState.SkillControl.SkillUsage ret = obj.UsableSkill;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UsableSkill on a nil value");
		}
	}

	/// <summary>
	/// Read-only; pushes the GameState.AI.AIStateManagerBehavior that the Creature exposes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AIState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)o;
			GameState.AI.AIStateManagerBehavior ret = obj.AIState;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AIState on a nil value");
		}
	}

	/// <summary>
	/// A plain bool getter, paired with a setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsShadowNodeVisible(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)o;
			bool ret = obj.IsShadowNodeVisible;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsShadowNodeVisible on a nil value");
		}
	}

	/// <summary>
	/// A plain bool getter, paired with a setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsKickable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)o;
			bool ret = obj.IsKickable;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsKickable on a nil value");
		}
	}

	/// <summary>
	/// A plain bool getter, paired with a setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsStealth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)o;
			bool ret = obj.IsStealth;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsStealth on a nil value");
		}
	}

	/// <summary>
	/// A plain bool getter, paired with a setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsRestats(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)o;
			bool ret = obj.IsRestats;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsRestats on a nil value");
		}
	}

	/// <summary>
	/// Read-only boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CanUseSkill(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)o;
			bool ret = obj.CanUseSkill;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CanUseSkill on a nil value");
		}
	}

	/// <summary>
	/// Read-only boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CanMount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)o;
			bool ret = obj.CanMount;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CanMount on a nil value");
		}
	}

	/// <summary>
	/// Read-only boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsTeleporting(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)o;
			bool ret = obj.IsTeleporting;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsTeleporting on a nil value");
		}
	}

	/// <summary>
	/// The handle is pushed with tolua_pushint64 so all 64 bits reach the script, matching how
	/// SetCurrentTarget reads handles.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CurrentTargetHandle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)o;
			long ret = obj.CurrentTargetHandle;
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentTargetHandle on a nil value");
		}
	}

	/// <summary>
	/// Read-only; pushes the current target Creature.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CurrentTarget(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)o;
			GameLogic.Creature ret = obj.CurrentTarget;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentTarget on a nil value");
		}
	}

	/// <summary>
	/// Read-only; the CreaturePtr is wrapped with PushObject, the form SetCurrentTargetPtr accepts
	/// back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CurrentTargetPtr(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)o;
			GameLogic.CreaturePtr ret = obj.CurrentTargetPtr;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentTargetPtr on a nil value");
		}
	}

	/// <summary>
	/// Read-only; pushes the ActionSystem.ActionManager held by the Creature.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MainActionManager(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)o;
			ActionSystem.ActionManager ret = obj.MainActionManager;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MainActionManager on a nil value");
		}
	}

	/// <summary>
	/// Read-only; a wrapped Command that can be handed back to RunCommand or StopCommand.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CurrentMainCommand(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)o;
			GameState.Command.Command ret = obj.CurrentMainCommand;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentMainCommand on a nil value");
		}
	}

	/// <summary>
	/// Read-only; typed as GameState.Command.CastSkillBase rather than the general Command.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RunningSkillCommand(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)o;
			GameState.Command.CastSkillBase ret = obj.RunningSkillCommand;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RunningSkillCommand on a nil value");
		}
	}

	/// <summary>
	/// Read-only; pushes the running main Command.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RunningMainCommand(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)o;
			GameState.Command.Command ret = obj.RunningMainCommand;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RunningMainCommand on a nil value");
		}
	}

	/// <summary>
	/// Read-only; pushes the running move Command.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RunningMoveCommand(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)o;
			GameState.Command.Command ret = obj.RunningMoveCommand;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RunningMoveCommand on a nil value");
		}
	}

	/// <summary>
	/// Read-only Transform, pushed with Push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BodyTransform(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)o;
			UnityEngine.Transform ret = obj.BodyTransform;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BodyTransform on a nil value");
		}
	}

	/// <summary>
	/// Read-only Transform, pushed with Push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ModelRoot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)o;
			UnityEngine.Transform ret = obj.ModelRoot;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ModelRoot on a nil value");
		}
	}

	/// <summary>
	/// The Vector3 is a struct copy, so changing it in Lua does not move the billboard.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BillBoardPosition(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)o;
			UnityEngine.Vector3 ret = obj.BillBoardPosition;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BillBoardPosition on a nil value");
		}
	}

	/// <summary>
	/// Also a Vector3 copy, read-only from Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FloatingTextPosition(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)o;
			UnityEngine.Vector3 ret = obj.FloatingTextPosition;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FloatingTextPosition on a nil value");
		}
	}

	/// <summary>
	/// Read-only float, widened to a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AttackSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)o;
			float ret = obj.AttackSpeed;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AttackSpeed on a nil value");
		}
	}

	/// <summary>
	/// HP is a ulong and goes out through tolua_pushuint64, keeping the full unsigned 64-bit range
	/// instead of rounding through a double.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HP(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)o;
			ulong ret = obj.HP;
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HP on a nil value");
		}
	}

	/// <summary>
	/// Same unsigned 64-bit push as HP.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MAXHP(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)o;
			ulong ret = obj.MAXHP;
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MAXHP on a nil value");
		}
	}

	/// <summary>
	/// MP is a uint pushed with lua_pushinteger, so scripts get an ordinary integer rather than the
	/// 64-bit wrapper used for HP.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MP(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)o;
			uint ret = obj.MP;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MP on a nil value");
		}
	}

	/// <summary>
	/// Read-only float; whatever the Creature computes is passed on unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HPRatio(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)o;
			float ret = obj.HPRatio;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HPRatio on a nil value");
		}
	}

	/// <summary>
	/// Read-only int, pushed as a Lua integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BodyID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)o;
			int ret = obj.BodyID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BodyID on a nil value");
		}
	}

	/// <summary>
	/// A bool getter, paired with a setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SupportCameraAction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)o;
			bool ret = obj.SupportCameraAction;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SupportCameraAction on a nil value");
		}
	}

	/// <summary>
	/// Read-only float.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CommonCD(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)o;
			float ret = obj.CommonCD;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CommonCD on a nil value");
		}
	}

	/// <summary>
	/// PushObject wraps the Framework.IEntityWorld reference as a plain object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_entityWorld(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)o;
			Framework.IEntityWorld ret = obj.entityWorld;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index entityWorld on a nil value");
		}
	}

	/// <summary>
	/// A bool getter, paired with a setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsStealthEffectActive(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)o;
			bool ret = obj.IsStealthEffectActive;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsStealthEffectActive on a nil value");
		}
	}

	/// <summary>
	/// Read-only boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsHiding(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)o;
			bool ret = obj.IsHiding;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsHiding on a nil value");
		}
	}

	/// <summary>
	/// A bool getter; culling can also be changed through SetCull, SetUnCull and ResetCulled.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsCulled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)o;
			bool ret = obj.IsCulled;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsCulled on a nil value");
		}
	}

	/// <summary>
	/// Setters take the receiver at slot 1 and the new value at slot 2, as Lua does for
	/// obj.mDamageTaken = true. Nothing is pushed, so they return 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mDamageTaken(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)o;
			// The value is read only after the receiver, so a wrong value type raises inside the
			// try and goes through the same catch.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.mDamageTaken = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mDamageTaken on a nil value");
		}
	}

	/// <summary>
	/// Unlike the receiver, the new value is type-checked; slot 2 must be an
	/// ActorSystem.ActorEasyCollider2D.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mEasyCollider(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)o;
			ActorSystem.ActorEasyCollider2D arg0 = (ActorSystem.ActorEasyCollider2D)ToLua.CheckObject<ActorSystem.ActorEasyCollider2D>(L, 2);
			obj.mEasyCollider = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mEasyCollider on a nil value");
		}
	}

	/// <summary>
	/// The Lua number is narrowed to float before it is stored.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BodySpeedWeight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.BodySpeedWeight = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BodySpeedWeight on a nil value");
		}
	}

	/// <summary>
	/// Stores the bool at slot 2; nothing is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsSendJumpActively(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsSendJumpActively = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsSendJumpActively on a nil value");
		}
	}

	/// <summary>
	/// Stores the bool at slot 2 and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsShadowNodeVisible(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsShadowNodeVisible = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsShadowNodeVisible on a nil value");
		}
	}

	/// <summary>
	/// Stores the bool at slot 2 and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsKickable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsKickable = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsKickable on a nil value");
		}
	}

	/// <summary>
	/// Stores the bool at slot 2 and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsStealth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsStealth = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsStealth on a nil value");
		}
	}

	/// <summary>
	/// Stores the bool at slot 2 and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsRestats(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsRestats = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsRestats on a nil value");
		}
	}

	/// <summary>
	/// Stores the bool at slot 2 and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SupportCameraAction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SupportCameraAction = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SupportCameraAction on a nil value");
		}
	}

	/// <summary>
	/// Slot 2 must pass CheckObject as a Framework.IEntityWorld before it is assigned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_entityWorld(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)o;
			Framework.IEntityWorld arg0 = (Framework.IEntityWorld)ToLua.CheckObject<Framework.IEntityWorld>(L, 2);
			obj.entityWorld = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index entityWorld on a nil value");
		}
	}

	/// <summary>
	/// Stores the bool at slot 2 and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsStealthEffectActive(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsStealthEffectActive = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsStealthEffectActive on a nil value");
		}
	}

	/// <summary>
	/// Writes IsCulled directly, outside the SetCull and SetUnCull methods; it stores the bool and
	/// returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsCulled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.Creature obj = (GameLogic.Creature)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsCulled = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsCulled on a nil value");
		}
	}
}
