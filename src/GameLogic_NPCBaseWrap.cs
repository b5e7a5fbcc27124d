/*
 * Exposes GameLogic.NPCBase to Lua scripts. Register declares the class with Creature as its base,
 * binds five methods plus equality and string conversion, and maps eight fields or properties,
 * five of them read-only. Each static callback reads its arguments from the Lua stack with the NPC
 * itself at index 1, calls the matching member, pushes any result, and returns how many values it
 * pushed. Any exception is turned into a Lua error by toluaL_exception rather than escaping the
 * callback.
 */
using System;
using LuaInterface;

public class GameLogic_NPCBaseWrap
{
	public GameLogic_NPCBaseWrap(){}
	/// <summary>
	/// The registrations sit between BeginClass and EndClass. Passing Creature as the base type
	/// makes Lua treat NPCBase as derived from Creature.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GameLogic.NPCBase), typeof(GameLogic.Creature), null);
		L.RegFunction("CommandIdle", CommandIdle);
		L.RegFunction("CommandTurn", CommandTurn);
		L.RegFunction("InitComponents", InitComponents);
		L.RegFunction("InitProperty", InitProperty);
		L.RegFunction("InitVisible", InitVisible);
		// Binding __eq makes Lua's == on two of these values call op_Equality instead of comparing
		// the userdata directly.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("mMonsterTitle", get_mMonsterTitle, set_mMonsterTitle);
		L.RegVar("mMonsterAttackType", get_mMonsterAttackType, set_mMonsterAttackType);
		L.RegVar("mMonsterID", get_mMonsterID, set_mMonsterID);
		// A null setter makes this and the following four entries read-only from Lua.
		L.RegVar("HP", get_HP, null);
		L.RegVar("MAXHP", get_MAXHP, null);
		L.RegVar("IsDead", get_IsDead, null);
		L.RegVar("BodyID", get_BodyID, null);
		L.RegVar("IsNetworkStateBattle", get_IsNetworkStateBattle, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CommandIdle(IntPtr L)
{
		try
		{
			// Exactly one argument, the NPC, is required, as in npc:CommandIdle(). CheckObject
			// raises a Lua error if index 1 is not an NPCBase.
			ToLua.CheckArgsCount(L, 1);
			GameLogic.NPCBase arg0 = (GameLogic.NPCBase)ToLua.CheckObject<GameLogic.NPCBase>(L, 1);
			System.Boolean o = arg0.CommandIdle();
			// The boolean result is the single value returned to Lua, which matches the return of
			// 1.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CommandTurn(IntPtr L)
{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.NPCBase arg0 = (GameLogic.NPCBase)ToLua.CheckObject<GameLogic.NPCBase>(L, 1);
			// luaL_checknumber yields a double that is narrowed to float, so a Lua value of
			// 90.0000001 reaches CommandTurn as 90.
			System.Single arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			System.Boolean o = arg0.CommandTurn(arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitComponents(IntPtr L)
{
		try
		{
			// Four arguments are required: the NPC, an integer, and two values checked as
			// booleans.
			ToLua.CheckArgsCount(L, 4);
			GameLogic.NPCBase arg0 = (GameLogic.NPCBase)ToLua.CheckObject<GameLogic.NPCBase>(L, 1);
			// The double-to-int cast truncates toward zero, so 2.9 passed from Lua arrives as 2.
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			System.Boolean arg2 = LuaDLL.luaL_checkboolean(L, 3);
			System.Boolean arg3 = LuaDLL.luaL_checkboolean(L, 4);
			arg0.InitComponents(arg1, arg2, arg3);
			// Nothing is pushed, so 0 results are reported to Lua.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitProperty(IntPtr L)
{
		try
		{
			// InitProperty and InitVisible both take only the NPC and return nothing to Lua.
			ToLua.CheckArgsCount(L, 1);
			GameLogic.NPCBase arg0 = (GameLogic.NPCBase)ToLua.CheckObject<GameLogic.NPCBase>(L, 1);
			arg0.InitProperty();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitVisible(IntPtr L)
{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.NPCBase arg0 = (GameLogic.NPCBase)ToLua.CheckObject<GameLogic.NPCBase>(L, 1);
			arg0.InitVisible();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check. A Lua value that is not a UnityEngine.Object makes the
			// cast throw, and the catch reports that as a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, so two nils compare equal and a
			// destroyed object compares equal to nil.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mMonsterTitle(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception together with
		// the nil-index message.
		object o = null;
		try
		{
			// Getters skip CheckObject. A nil at index 1 leaves obj null, so reading the member
			// throws and the error path below runs.
			o = ToLua.ToObject(L, 1);
			GameLogic.NPCBase obj = (GameLogic.NPCBase)o;
			System.Int32 ret = obj.mMonsterTitle;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mMonsterTitle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mMonsterAttackType(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.NPCBase obj = (GameLogic.NPCBase)o;
			System.Int32 ret = obj.mMonsterAttackType;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mMonsterAttackType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mMonsterID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.NPCBase obj = (GameLogic.NPCBase)o;
			System.Int32 ret = obj.mMonsterID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mMonsterID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HP(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.NPCBase obj = (GameLogic.NPCBase)o;
			// HP is a ulong, so it is pushed with tolua_pushuint64 instead of lua_pushinteger,
			// which the int fields use.
			System.UInt64 ret = obj.HP;
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HP on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MAXHP(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.NPCBase obj = (GameLogic.NPCBase)o;
			// MAXHP is pushed with the same unsigned 64-bit call as HP.
			System.UInt64 ret = obj.MAXHP;
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MAXHP on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsDead(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.NPCBase obj = (GameLogic.NPCBase)o;
			System.Boolean ret = obj.IsDead;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsDead on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BodyID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.NPCBase obj = (GameLogic.NPCBase)o;
			System.Int32 ret = obj.BodyID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BodyID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsNetworkStateBattle(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.NPCBase obj = (GameLogic.NPCBase)o;
			System.Boolean ret = obj.IsNetworkStateBattle;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsNetworkStateBattle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mMonsterTitle(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.NPCBase obj = (GameLogic.NPCBase)o;
			// Setters read the new value from index 2. The cast truncates, so assigning 3.7 from
			// Lua stores 3.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.mMonsterTitle = arg0;
			// Assignment returns no values to Lua.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mMonsterTitle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mMonsterAttackType(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.NPCBase obj = (GameLogic.NPCBase)o;
			// Same truncating conversion as the other int setters.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.mMonsterAttackType = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mMonsterAttackType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mMonsterID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.NPCBase obj = (GameLogic.NPCBase)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.mMonsterID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mMonsterID on a nil value");
		}
	}
}
