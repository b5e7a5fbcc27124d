/*
 * Lets Lua scripts use GameLogic.CreatureBase through ToLua. Register names, on a LuaState, each
 * CreatureBase method and property that Lua may reach; each static function named there reads its
 * arguments off the Lua stack, calls the matching CreatureBase member, and pushes any result back.
 * Each function returns how many values it pushed, and hands any C# exception to toluaL_exception,
 * which raises it as a Lua error instead of letting it unwind into the native Lua caller. Methods
 * check self and their argument count, or choose an overload by stack size. Property accessors
 * read self unchecked and attach a nil-index message to any failure.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state: every member is static, so the bindings share nothing but the LuaState or stack
/// pointer passed in.
/// </summary>
public class GameLogic_CreatureBaseWrap
{
	/// <summary>
	/// Every RegFunction and RegVar must sit between BeginClass and EndClass. The quoted strings
	/// are the names Lua code calls, so renaming one breaks every Lua caller of that name even
	/// though the C# still compiles.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing MovableSceneObject as the base type chains this class to that type's binding, so
		// members registered there stay reachable on a CreatureBase from Lua. The null keeps the
		// class under its own type name.
		L.BeginClass(typeof(GameLogic.CreatureBase), typeof(GameLogic.MovableSceneObject), null);
		L.RegFunction("SetCurrentTarget", SetCurrentTarget);
		L.RegFunction("OnIntChange", OnIntChange);
		L.RegFunction("OnUIntChange", OnUIntChange);
		L.RegFunction("OnLongChange", OnLongChange);
		L.RegFunction("OnUlongChange", OnUlongChange);
		L.RegFunction("IntAttrChangeHandler", IntAttrChangeHandler);
		L.RegFunction("UIntAttrChangeHandler", UIntAttrChangeHandler);
		L.RegFunction("OnHPChange", OnHPChange);
		L.RegFunction("OnStateChange", OnStateChange);
		L.RegFunction("OnRecvDamage", OnRecvDamage);
		L.RegFunction("SetCampValue", SetCampValue);
		L.RegFunction("InitCampOfType", InitCampOfType);
		L.RegFunction("SetCampValueByStandPoint", SetCampValueByStandPoint);
		L.RegFunction("GetStandPoint", GetStandPoint);
		L.RegFunction("IsEnemy", IsEnemy);
		L.RegFunction("IsFriendly", IsFriendly);
		L.RegFunction("SetCollider2DFlag", SetCollider2DFlag);
		L.RegFunction("TemporaryDisableSelection", TemporaryDisableSelection);
		L.RegFunction("ChangeBody", ChangeBody);
		L.RegFunction("ChangeBodyPart", ChangeBodyPart);
		L.RegFunction("RemoveBodyPart", RemoveBodyPart);
		L.RegFunction("HideBodyPart", HideBodyPart);
		L.RegFunction("ChangeWeapon", ChangeWeapon);
		L.RegFunction("ChangeWing", ChangeWing);
		L.RegFunction("UpdateHair", UpdateHair);
		L.RegFunction("ChangeFlag", ChangeFlag);
		L.RegFunction("PlayEffect", PlayEffect);
		L.RegFunction("ReSetupVisible", ReSetupVisible);
		L.RegFunction("Fadeout", Fadeout);
		L.RegFunction("Fadein", Fadein);
		L.RegFunction("RunAnimator", RunAnimator);
		L.RegFunction("RunAnimatorIdle", RunAnimatorIdle);
		L.RegFunction("GetHitMassCenter", GetHitMassCenter);
		L.RegFunction("GetCameraFocusPosition", GetCameraFocusPosition);
		L.RegFunction("GetBoundWidth", GetBoundWidth);
		L.RegFunction("GetBoundTop", GetBoundTop);
		L.RegFunction("SetHUDName", SetHUDName);
		L.RegFunction("SetHUDVisible", SetHUDVisible);
		L.RegFunction("SetupHUDDisplay", SetupHUDDisplay);
		L.RegFunction("RefreshHUDDisplay", RefreshHUDDisplay);
		L.RegFunction("ShowHPBar", ShowHPBar);
		L.RegFunction("SetHPBarSprite", SetHPBarSprite);
		L.RegFunction("SetNameColor", SetNameColor);
		L.RegFunction("SetOfflineText", SetOfflineText);
		L.RegFunction("InitShadow", InitShadow);
		L.RegFunction("GetLuaTable", GetLuaTable);
		L.RegFunction("OnEntityEvent", OnEntityEvent);
		L.RegFunction("OnRespawn", OnRespawn);
		L.RegFunction("OnRecycle", OnRecycle);
		L.RegFunction("OnRemoveEvent", OnRemoveEvent);
		L.RegFunction("KillSelf", KillSelf);
		L.RegFunction("KillSelfImmediate", KillSelfImmediate);
		// "__eq" and "__tostring" are Lua metamethods, not method names: == between two bound
		// objects runs op_Equality, and tostring() on one runs ToLua.op_ToString.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar takes a getter and a setter. Passing null for the setter, as for
		// ActorController_Move and the other properties below with null, leaves no setter, so Lua
		// cannot assign the property through this binding.
		L.RegVar("ActorController_Move", get_ActorController_Move, null);
		L.RegVar("AttackMainPlayer", get_AttackMainPlayer, set_AttackMainPlayer);
		L.RegVar("SelectEffectType", get_SelectEffectType, set_SelectEffectType);
		L.RegVar("EffectLODLevel", get_EffectLODLevel, set_EffectLODLevel);
		L.RegVar("entityScriptOptions", get_entityScriptOptions, set_entityScriptOptions);
		L.RegVar("actor", get_actor, set_actor);
		L.RegVar("EntityType", get_EntityType, null);
		L.RegVar("EntityID", get_EntityID, null);
		L.RegVar("TeamID", get_TeamID, set_TeamID);
		L.RegVar("CampValue", get_CampValue, null);
		L.RegVar("Collider2DFlag", get_Collider2DFlag, null);
		L.RegVar("IsSelectable", get_IsSelectable, set_IsSelectable);
		L.RegVar("DefaultAnimID", get_DefaultAnimID, set_DefaultAnimID);
		L.RegVar("CurrentAnimationID", get_CurrentAnimationID, null);
		L.RegVar("CollisionRadius", get_CollisionRadius, null);
		L.RegVar("RadiusForSkillCollision", get_RadiusForSkillCollision, null);
		L.RegVar("HUD_Name_DisplayFlag", get_HUD_Name_DisplayFlag, set_HUD_Name_DisplayFlag);
		L.RegVar("HUD_HP_DisplayFlag", get_HUD_HP_DisplayFlag, set_HUD_HP_DisplayFlag);
		L.RegVar("IsDead", get_IsDead, null);
		L.RegVar("IsKickable", get_IsKickable, set_IsKickable);
		L.RegVar("IsRestats", get_IsRestats, set_IsRestats);
		L.RegVar("IsVisible", get_IsVisible, set_IsVisible);
		L.RegVar("IsNetworkStateBattle", get_IsNetworkStateBattle, null);
		L.RegVar("ThisCollider", get_ThisCollider, null);
		L.RegVar("CurrentTargetHandle", get_CurrentTargetHandle, null);
		L.RegVar("RunningMainCommand", get_RunningMainCommand, null);
		// Closes the class that BeginClass opened. Registering further members of CreatureBase
		// after this line would need a new BeginClass.
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as callable from native Lua code, which ahead-of-time
	/// compiled builds need for a static callback. This binding picks the C# overload by argument
	/// count, and self counts: 2 means obj:SetCurrentTarget(handle) and 3 adds the bool.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCurrentTarget(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values on the stack. A colon call such as
			// creature:SetCurrentTarget(h, true) puts self at slot 1, so this yields 3.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
				// Handles are 64-bit. tolua_checkint64 reads them without going through a double,
				// which holds whole numbers exactly only up to 2^53.
				long arg0 = LuaDLL.tolua_checkint64(L, 2);
				obj.SetCurrentTarget(arg0);
				return 0;
			}
			else if (count == 3)
			{
				GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
				long arg0 = LuaDLL.tolua_checkint64(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.SetCurrentTarget(arg0, arg1);
				return 0;
			}
			else
			{
				// No overload takes this count, so the call fails as a Lua error naming the method
				// rather than calling either overload with missing or extra values.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GameLogic.CreatureBase.SetCurrentTarget");
			}
		}
		catch (Exception e)
		{
			// Any C# exception lands here, such as a self that is not a CreatureBase or an
			// exception thrown inside SetCurrentTarget. toluaL_exception turns it into a Lua
			// error, so the failure surfaces in the calling script.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a fixed count: self plus three numbers. CheckArgsCount fails the call for any other
	/// count, including extra trailing arguments.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnIntChange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
			// luaL_checknumber yields a double, and the cast drops any fraction toward zero: 7.9
			// from Lua arrives as 7 and -2.5 as -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			obj.OnIntChange(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the same shape as OnIntChange, but the old and new values are cast from the double to
	/// uint. The first argument stays an int.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnUIntChange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
			uint arg2 = (uint)LuaDLL.luaL_checknumber(L, 4);
			obj.OnUIntChange(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the old and new values with tolua_checkint64, so a 64-bit value above 2^53 keeps every
	/// digit. The leading argument is still an int read through a double.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnLongChange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			long arg1 = LuaDLL.tolua_checkint64(L, 3);
			long arg2 = LuaDLL.tolua_checkint64(L, 4);
			obj.OnLongChange(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The unsigned counterpart of OnLongChange: both values go through tolua_checkuint64, so the
	/// full ulong range survives the trip from Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnUlongChange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			ulong arg1 = LuaDLL.tolua_checkuint64(L, 3);
			ulong arg2 = LuaDLL.tolua_checkuint64(L, 4);
			obj.OnUlongChange(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The one binding here that pushes a handler's bool back to Lua. Returning 1 tells Lua that
	/// one result is on the stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntAttrChangeHandler(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			bool o = obj.IntAttrChangeHandler(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Works as IntAttrChangeHandler does, with the value cast to uint from the double; Lua
	/// receives the handler's bool as its one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UIntAttrChangeHandler(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
			bool o = obj.UIntAttrChangeHandler(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self plus two values, three in all. Both HP values are read as ulong with tolua_checkuint64,
	/// not through a double, so large values are not rounded.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnHPChange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			ulong arg1 = LuaDLL.tolua_checkuint64(L, 3);
			obj.OnHPChange(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Both state words are cast from a double to uint. A double holds every 32-bit value exactly,
	/// so unlike the 64-bit handlers above no special reader is needed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnStateChange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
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
	/// Self plus one amount, cast to int with any fraction dropped. No value is pushed, so the Lua
	/// call returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnRecvDamage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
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
	/// Lua passes the new camp as a number, truncated to int.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCampValue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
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
	/// Takes self alone: CheckArgsCount of 1 rejects any extra argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitCampOfType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
			obj.InitCampOfType();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The bool result goes back to Lua as its one value. In C#, OtherPet.InitAIProperty sets the
	/// neutral camp when this call returns false.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCampValueByStandPoint(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
			bool o = obj.SetCampValueByStandPoint();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The int result is pushed with lua_pushinteger, so Lua gets an integer, not a fractional
	/// number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetStandPoint(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
			int o = obj.GetStandPoint();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Both the creature and the one it is compared with are read with
	/// CheckObject&lt;CreatureBase&gt;, so a value of another type in either slot fails the call
	/// instead of reaching IsEnemy.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsEnemy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
			GameLogic.CreatureBase arg0 = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 2);
			bool o = obj.IsEnemy(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Checks both sides as IsEnemy does, and returns the bool from IsFriendly as the single Lua
	/// result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsFriendly(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
			GameLogic.CreatureBase arg0 = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 2);
			bool o = obj.IsFriendly(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The flag arrives as a number and is truncated to int.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCollider2DFlag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetCollider2DFlag(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The duration is read as a double and narrowed to float before TemporaryDisableSelection sees
	/// it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TemporaryDisableSelection(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.TemporaryDisableSelection(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The body id arrives as a number, truncated to int.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeBody(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ChangeBody(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The part is read with CheckObject against the ActorSystem.eBodyParts type and then cast. The
	/// id after it is a truncated number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeBodyPart(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
			ActorSystem.eBodyParts arg0 = (ActorSystem.eBodyParts)ToLua.CheckObject(L, 2, typeof(ActorSystem.eBodyParts));
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.ChangeBodyPart(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the part, checked against ActorSystem.eBodyParts as in ChangeBodyPart.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveBodyPart(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
			ActorSystem.eBodyParts arg0 = (ActorSystem.eBodyParts)ToLua.CheckObject(L, 2, typeof(ActorSystem.eBodyParts));
			obj.RemoveBodyPart(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The bool comes first and the string second, in that order on the Lua side too. CheckString
	/// fails the call if slot 3 is not a string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HideBodyPart(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			obj.HideBodyPart(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The weapon id arrives as a number, truncated to int.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeWeapon(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ChangeWeapon(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The wing id arrives as a number, truncated to int.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeWing(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ChangeWing(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The hair value is cast from the double to uint.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateHair(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.UpdateHair(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The flag id arrives as a number, truncated to int.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeFlag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ChangeFlag(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua passes a string and a number. The int that PlayEffect returns is pushed back as Lua's
	/// one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayEffect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int o = obj.PlayEffect(arg0, arg1);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes self alone and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReSetupVisible(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
			obj.ReSetupVisible();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes self alone and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Fadeout(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
			obj.Fadeout();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes self alone and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Fadein(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
			obj.Fadein();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Picks the overload by stack size: 3 is self, animation id and bool; 4 adds a float read from
	/// a double. Any other count raises a Lua error naming RunAnimator.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RunAnimator(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.RunAnimator(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				obj.RunAnimator(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GameLogic.CreatureBase.RunAnimator");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes self alone and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RunAnimatorIdle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
			obj.RunAnimatorIdle();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Vector3 is a struct, so what ToLua.Push hands Lua is a separate value: changing it in Lua
	/// does not move anything on the creature.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHitMassCenter(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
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
	/// Returns a Vector3 copy, pushed as GetHitMassCenter's result is.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCameraFocusPosition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
			UnityEngine.Vector3 o = obj.GetCameraFocusPosition();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The float result is pushed with lua_pushnumber, so Lua gets a plain number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBoundWidth(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
			float o = obj.GetBoundWidth();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns a Vector3 copy, pushed with ToLua.Push like the other Vector3 getters here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBoundTop(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
			UnityEngine.Vector3 o = obj.GetBoundTop();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Picks the overload by stack size: 2 is self and name, 3 adds a bool. Any other count raises
	/// a Lua error naming SetHUDName.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetHUDName(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				obj.SetHUDName(arg0);
				return 0;
			}
			else if (count == 3)
			{
				GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.SetHUDName(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GameLogic.CreatureBase.SetHUDName");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes self and one bool, checked with luaL_checkboolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetHUDVisible(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetHUDVisible(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes self and one bool.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetupHUDDisplay(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetupHUDDisplay(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes self and one bool.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshHUDDisplay(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.RefreshHUDDisplay(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes self and one bool.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowHPBar(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ShowHPBar(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The sprite is read with CheckObject against UnityEngine.Sprite, so an object of another type
	/// fails the call.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetHPBarSprite(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
			UnityEngine.Sprite arg0 = (UnityEngine.Sprite)ToLua.CheckObject(L, 2, typeof(UnityEngine.Sprite));
			obj.SetHPBarSprite(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The colour is read with ToLua.ToColor, not a Check reader as the other arguments in this
	/// file are.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetNameColor(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
			UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			obj.SetNameColor(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes self and one bool.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetOfflineText(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetOfflineText(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The shadow type arrives as a number, truncated to int.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitShadow(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.InitShadow(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The LuaTable that GetLuaTable returns is pushed back as Lua's one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLuaTable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
			LuaInterface.LuaTable o = obj.GetLuaTable();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Picks the overload by stack size: 2 is self and event, 3 adds one int and 4 adds two. The
	/// event is checked against the nested CreatureBase.eEntityEvent type. Any other count raises a
	/// Lua error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnEntityEvent(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
				GameLogic.CreatureBase.eEntityEvent arg0 = (GameLogic.CreatureBase.eEntityEvent)ToLua.CheckObject(L, 2, typeof(GameLogic.CreatureBase.eEntityEvent));
				obj.OnEntityEvent(arg0);
				return 0;
			}
			else if (count == 3)
			{
				GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
				GameLogic.CreatureBase.eEntityEvent arg0 = (GameLogic.CreatureBase.eEntityEvent)ToLua.CheckObject(L, 2, typeof(GameLogic.CreatureBase.eEntityEvent));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				obj.OnEntityEvent(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
				GameLogic.CreatureBase.eEntityEvent arg0 = (GameLogic.CreatureBase.eEntityEvent)ToLua.CheckObject(L, 2, typeof(GameLogic.CreatureBase.eEntityEvent));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				obj.OnEntityEvent(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GameLogic.CreatureBase.OnEntityEvent");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes self alone and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnRespawn(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
			obj.OnRespawn();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes self alone and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnRecycle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
			obj.OnRecycle();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes self alone and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnRemoveEvent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
			obj.OnRemoveEvent();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Picks the overload by stack size: 1 is self alone, 2 adds a float read from a double. Any
	/// other count raises a Lua error naming KillSelf.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int KillSelf(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
				obj.KillSelf();
				return 0;
			}
			else if (count == 2)
			{
				GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				obj.KillSelf(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GameLogic.CreatureBase.KillSelf");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes self alone; CheckArgsCount rejects any argument after it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int KillSelfImmediate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)ToLua.CheckObject<GameLogic.CreatureBase>(L, 1);
			obj.KillSelfImmediate();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Backs the __eq metamethod. Both sides are read with ToObject and no type check, so a value
	/// that is not a UnityEngine.Object throws an InvalidCastException, which becomes a Lua error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses UnityEngine.Object's own == operator, which also treats a destroyed object as
			// equal to null, not plain reference comparison.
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
	/// Reads a static value, so nothing on the stack is read and whatever sits in slot 1 is
	/// ignored.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ActorController_Move(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, GameLogic.CreatureBase.ActorController_Move);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The getter pattern used by every property below. ToObject reads slot 1 without a type check;
	/// a value of another type fails at the cast, and a nil self fails when the property is read.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AttackMainPlayer(IntPtr L)
	{
		// Declared outside the try so the catch can pass the object to toluaL_exception beside the
		// nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)o;
			bool ret = obj.AttackMainPlayer;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AttackMainPlayer on a nil value");
		}
	}

	/// <summary>
	/// Works as the AttackMainPlayer getter does, pushing an int.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SelectEffectType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)o;
			int ret = obj.SelectEffectType;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SelectEffectType on a nil value");
		}
	}

	/// <summary>
	/// Works as the AttackMainPlayer getter does, pushing an int.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EffectLODLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)o;
			int ret = obj.EffectLODLevel;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EffectLODLevel on a nil value");
		}
	}

	/// <summary>
	/// The config object goes out with PushObject, so Lua holds the object itself rather than a
	/// copy, unlike the Vector3 results above.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_entityScriptOptions(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)o;
			ConfigData.entityscriptoptions ret = obj.entityScriptOptions;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index entityScriptOptions on a nil value");
		}
	}

	/// <summary>
	/// The Actor goes out through ToLua.Push. SceneObject.hasActor reports whether one is attached.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_actor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)o;
			ActorSystem.Actor ret = obj.actor;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index actor on a nil value");
		}
	}

	/// <summary>
	/// The enum goes out through ToLua.Push as an eEntityType value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EntityType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)o;
			ConfigData.eEntityType ret = obj.EntityType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EntityType on a nil value");
		}
	}

	/// <summary>
	/// Has no setter in Register, so Lua can read EntityID but not assign it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EntityID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)o;
			int ret = obj.EntityID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EntityID on a nil value");
		}
	}

	/// <summary>
	/// Has a matching setter in Register, so Lua may also assign TeamID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TeamID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)o;
			int ret = obj.TeamID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TeamID on a nil value");
		}
	}

	/// <summary>
	/// Has no setter in Register; Lua changes the camp through SetCampValue instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CampValue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)o;
			int ret = obj.CampValue;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CampValue on a nil value");
		}
	}

	/// <summary>
	/// Has no setter in Register; Lua changes the flag through SetCollider2DFlag instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Collider2DFlag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)o;
			int ret = obj.Collider2DFlag;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Collider2DFlag on a nil value");
		}
	}

	/// <summary>
	/// Has a matching setter in Register, which writes the value back unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsSelectable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)o;
			bool ret = obj.IsSelectable;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsSelectable on a nil value");
		}
	}

	/// <summary>
	/// Has a matching setter in Register; CurrentAnimationID, by contrast, is read-only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DefaultAnimID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)o;
			int ret = obj.DefaultAnimID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DefaultAnimID on a nil value");
		}
	}

	/// <summary>
	/// Has no setter in Register, so Lua can only read the current animation.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CurrentAnimationID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)o;
			int ret = obj.CurrentAnimationID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentAnimationID on a nil value");
		}
	}

	/// <summary>
	/// Reads a float pushed as a Lua number; Register gives it no setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CollisionRadius(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)o;
			float ret = obj.CollisionRadius;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CollisionRadius on a nil value");
		}
	}

	/// <summary>
	/// Reads a float pushed as a Lua number; Register gives it no setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RadiusForSkillCollision(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)o;
			float ret = obj.RadiusForSkillCollision;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RadiusForSkillCollision on a nil value");
		}
	}

	/// <summary>
	/// The display flag goes out as a Framework.eHUD_DisplayFlag value through ToLua.Push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HUD_Name_DisplayFlag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)o;
			Framework.eHUD_DisplayFlag ret = obj.HUD_Name_DisplayFlag;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HUD_Name_DisplayFlag on a nil value");
		}
	}

	/// <summary>
	/// Pushed like HUD_Name_DisplayFlag; its setter below checks the same enum type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HUD_HP_DisplayFlag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)o;
			Framework.eHUD_DisplayFlag ret = obj.HUD_HP_DisplayFlag;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HUD_HP_DisplayFlag on a nil value");
		}
	}

	/// <summary>
	/// Has no setter in Register, so Lua reads IsDead but cannot set it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsDead(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)o;
			bool ret = obj.IsDead;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsDead on a nil value");
		}
	}

	/// <summary>
	/// Pushes a bool; its setter takes one checked with luaL_checkboolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsKickable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)o;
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
	/// Pushes a bool; its setter takes one checked with luaL_checkboolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsRestats(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)o;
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
	/// Pushes a bool; its setter below assigns IsVisible straight from Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsVisible(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)o;
			bool ret = obj.IsVisible;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsVisible on a nil value");
		}
	}

	/// <summary>
	/// Has no setter in Register, so Lua can only read it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsNetworkStateBattle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)o;
			bool ret = obj.IsNetworkStateBattle;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsNetworkStateBattle on a nil value");
		}
	}

	/// <summary>
	/// The collider goes out through ToLua.Push; Register gives it no setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ThisCollider(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)o;
			UnityEngine.Collider ret = obj.ThisCollider;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ThisCollider on a nil value");
		}
	}

	/// <summary>
	/// The 64-bit handle is pushed with tolua_pushint64 so that it reaches Lua without passing
	/// through a double.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CurrentTargetHandle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)o;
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
	/// Pushes the command with PushObject, so Lua receives the object itself; Register gives it no
	/// setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RunningMainCommand(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)o;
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
	/// The setter pattern: self is read from slot 1 as in the getters, and the new value from slot
	/// 2 with a checking reader. Its failures get the same nil-index message.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AttackMainPlayer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.AttackMainPlayer = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AttackMainPlayer on a nil value");
		}
	}

	/// <summary>
	/// The new value is truncated to int before it is assigned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SelectEffectType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SelectEffectType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SelectEffectType on a nil value");
		}
	}

	/// <summary>
	/// The new value is truncated to int before it is assigned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_EffectLODLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.EffectLODLevel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EffectLODLevel on a nil value");
		}
	}

	/// <summary>
	/// The new options must be a ConfigData.entityscriptoptions; CheckObject fails the call for
	/// another type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_entityScriptOptions(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)o;
			ConfigData.entityscriptoptions arg0 = (ConfigData.entityscriptoptions)ToLua.CheckObject<ConfigData.entityscriptoptions>(L, 2);
			obj.entityScriptOptions = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index entityScriptOptions on a nil value");
		}
	}

	/// <summary>
	/// The new actor is read with CheckObject&lt;ActorSystem.Actor&gt; and assigned as given.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_actor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)o;
			ActorSystem.Actor arg0 = (ActorSystem.Actor)ToLua.CheckObject<ActorSystem.Actor>(L, 2);
			obj.actor = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index actor on a nil value");
		}
	}

	/// <summary>
	/// The new team id is truncated to int. The C# InitAIProperty methods of PlayerPet and Summon
	/// also set the team, to 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TeamID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.TeamID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TeamID on a nil value");
		}
	}

	/// <summary>
	/// The new value must be a Lua boolean, checked with luaL_checkboolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsSelectable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsSelectable = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsSelectable on a nil value");
		}
	}

	/// <summary>
	/// The new default animation id is truncated to int.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DefaultAnimID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.DefaultAnimID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DefaultAnimID on a nil value");
		}
	}

	/// <summary>
	/// The new flag is checked against Framework.eHUD_DisplayFlag and then cast.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HUD_Name_DisplayFlag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)o;
			Framework.eHUD_DisplayFlag arg0 = (Framework.eHUD_DisplayFlag)ToLua.CheckObject(L, 2, typeof(Framework.eHUD_DisplayFlag));
			obj.HUD_Name_DisplayFlag = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HUD_Name_DisplayFlag on a nil value");
		}
	}

	/// <summary>
	/// Checked against Framework.eHUD_DisplayFlag as the name flag's setter is.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HUD_HP_DisplayFlag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)o;
			Framework.eHUD_DisplayFlag arg0 = (Framework.eHUD_DisplayFlag)ToLua.CheckObject(L, 2, typeof(Framework.eHUD_DisplayFlag));
			obj.HUD_HP_DisplayFlag = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HUD_HP_DisplayFlag on a nil value");
		}
	}

	/// <summary>
	/// The new value must be a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsKickable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)o;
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
	/// The new value must be a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsRestats(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)o;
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
	/// The new value must be a Lua boolean. The binding assigns IsVisible and does nothing else.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsVisible(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.CreatureBase obj = (GameLogic.CreatureBase)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsVisible = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsVisible on a nil value");
		}
	}
}
