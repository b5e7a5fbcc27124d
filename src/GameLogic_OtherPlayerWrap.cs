/*
 * Exposes GameLogic.OtherPlayer to Lua as a subclass of the Avatar binding, with the Command
 * methods, InitAIProperty, InitVisible, an equality operator and four read-only stat properties.
 * Method callbacks check the exact argument count and types, call the C# member and push a boolean
 * result where it returns one. Property getters read the receiver without a type check and push
 * the value in a numeric form Lua can hold. Exceptions from any step are converted into Lua errors
 * by toluaL_exception.
 */
using System;
using LuaInterface;

public class GameLogic_OtherPlayerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GameLogic.OtherPlayer), typeof(GameLogic.Avatar), null);
		L.RegFunction("RunCommand", new LuaCSFunction(GameLogic_OtherPlayerWrap.RunCommand));
		L.RegFunction("CommandRelive", new LuaCSFunction(GameLogic_OtherPlayerWrap.CommandRelive));
		L.RegFunction("CommandBorn", new LuaCSFunction(GameLogic_OtherPlayerWrap.CommandBorn));
		L.RegFunction("CommandDead", new LuaCSFunction(GameLogic_OtherPlayerWrap.CommandDead));
		L.RegFunction("InitAIProperty", new LuaCSFunction(GameLogic_OtherPlayerWrap.InitAIProperty));
		L.RegFunction("InitVisible", new LuaCSFunction(GameLogic_OtherPlayerWrap.InitVisible));
		L.RegFunction("__eq", new LuaCSFunction(GameLogic_OtherPlayerWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// A null setter makes these four properties read-only from Lua.
		L.RegVar("AttackSpeed", new LuaCSFunction(GameLogic_OtherPlayerWrap.get_AttackSpeed), null);
		L.RegVar("HP", new LuaCSFunction(GameLogic_OtherPlayerWrap.get_HP), null);
		L.RegVar("MAXHP", new LuaCSFunction(GameLogic_OtherPlayerWrap.get_MAXHP), null);
		L.RegVar("MP", new LuaCSFunction(GameLogic_OtherPlayerWrap.get_MP), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RunCommand(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.OtherPlayer otherPlayer = (GameLogic.OtherPlayer)ToLua.CheckObject<GameLogic.OtherPlayer>(L, 1);
			// The command at index 2 must be a GameState.Command.Command object; CheckObject
			// raises a Lua error for any other type.
			GameState.Command.Command cmd = (GameState.Command.Command)ToLua.CheckObject<GameState.Command.Command>(L, 2);
			otherPlayer.RunCommand(cmd);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CommandRelive(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.OtherPlayer otherPlayer = (GameLogic.OtherPlayer)ToLua.CheckObject<GameLogic.OtherPlayer>(L, 1);
			// The boolean from CommandRelive is pushed as the single return value, so Lua receives
			// true or false.
			bool flag = otherPlayer.CommandRelive();
			LuaDLL.lua_pushboolean(L, flag);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CommandBorn(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.OtherPlayer otherPlayer = (GameLogic.OtherPlayer)ToLua.CheckObject<GameLogic.OtherPlayer>(L, 1);
			bool flag = otherPlayer.CommandBorn();
			LuaDLL.lua_pushboolean(L, flag);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CommandDead(IntPtr L)
	{
		int result;
		try
		{
			// CommandDead needs exactly four stack values: the receiver, killer type, teleport
			// flag and a 64-bit parameter.
			ToLua.CheckArgsCount(L, 4);
			GameLogic.OtherPlayer otherPlayer = (GameLogic.OtherPlayer)ToLua.CheckObject<GameLogic.OtherPlayer>(L, 1);
			// The killer type is read as a double and truncated to int, so 3.7 arrives as 3.
			int nKillerType = (int)LuaDLL.luaL_checknumber(L, 2);
			bool bIsTeleport = LuaDLL.luaL_checkboolean(L, 3);
			// tolua_checkint64 reads the parameter as a full long rather than through a double,
			// which matters because a double holds integers exactly only up to 2^53.
			long nParam = LuaDLL.tolua_checkint64(L, 4);
			bool flag = otherPlayer.CommandDead(nKillerType, bIsTeleport, nParam);
			LuaDLL.lua_pushboolean(L, flag);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitAIProperty(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.OtherPlayer otherPlayer = (GameLogic.OtherPlayer)ToLua.CheckObject<GameLogic.OtherPlayer>(L, 1);
			otherPlayer.InitAIProperty();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitVisible(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.OtherPlayer otherPlayer = (GameLogic.OtherPlayer)ToLua.CheckObject<GameLogic.OtherPlayer>(L, 1);
			otherPlayer.InitVisible();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// As in the pet binding, Unity's == on UnityEngine.Object decides equality, including
			// a destroyed object comparing equal to nil.
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool flag = lhs == rhs;
			LuaDLL.lua_pushboolean(L, flag);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AttackSpeed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// ToObject does no type check. A wrong receiver fails at the cast and a nil one at the
			// property read, and both are reported through the catch with the message below.
			obj = ToLua.ToObject(L, 1);
			GameLogic.OtherPlayer otherPlayer = (GameLogic.OtherPlayer)obj;
			float attackSpeed = otherPlayer.AttackSpeed;
			// Widening the float attack speed to double is exact.
			LuaDLL.lua_pushnumber(L, (double)attackSpeed);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index AttackSpeed on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HP(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GameLogic.OtherPlayer otherPlayer = (GameLogic.OtherPlayer)obj;
			ulong hP = otherPlayer.HP;
			// HP is a ulong and goes through the 64-bit push, since lua_pushnumber would round
			// values above 2^53; for example, 9007199254740993 would arrive as 9007199254740992.
			LuaDLL.tolua_pushuint64(L, hP);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index HP on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MAXHP(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GameLogic.OtherPlayer otherPlayer = (GameLogic.OtherPlayer)obj;
			ulong mAXHP = otherPlayer.MAXHP;
			// MAXHP uses the same 64-bit push as HP, for the same reason.
			LuaDLL.tolua_pushuint64(L, mAXHP);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index MAXHP on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MP(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GameLogic.OtherPlayer otherPlayer = (GameLogic.OtherPlayer)obj;
			uint mP = otherPlayer.MP;
			// MP is a uint, whose largest value, 4294967295, is below 2^53, so pushing it as a
			// double is exact.
			LuaDLL.lua_pushnumber(L, mP);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index MP on a nil value");
		}
		return result;
	}
}
