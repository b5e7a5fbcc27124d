/*
 * Exposes the SkillSlotType enum to Lua as a table of named values plus an IntToEnum converter.
 * Register declares each member with a getter and then installs CheckType and Push into the trait
 * hooks, so other bindings can check and push this enum. Each getter pushes one value and returns
 * 1, the number of results it leaves on the Lua stack.
 */
using System;
using LuaInterface;
using GameState;
using UnityEngine;

public class GameState_SkillSlotTypeWrap
{
	public static void Register(LuaState L)
    {
        L.BeginEnum(typeof(GameState.SkillSlotType));
		// Only getters are registered, so Lua receives no setter for any member.
		L.RegVar("eNone", get_eNone, null);
		L.RegVar("eAttack", get_eAttack, null);
		L.RegVar("eSkill", get_eSkill, null);
		L.RegVar("eSpecial", get_eSpecial, null);
		L.RegVar("eTeleport", get_eTeleport, null);
		L.RegVar("eAwakeEnter", get_eAwakeEnter, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<GameState.SkillSlotType>.Check = CheckType;
		StackTraits<GameState.SkillSlotType>.Push = Push;
    }

	static void Push(IntPtr L, SkillSlotType arg)
    {
        ToLua.Push(L, arg);
    }

    static bool CheckType(IntPtr L, int pos)
    {
		return TypeChecker.CheckEnumType(typeof(GameState.SkillSlotType), L, pos);
    }

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_eNone(IntPtr L)
	{
		ToLua.Push(L, GameState.SkillSlotType.eNone);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_eAttack(IntPtr L)
	{
		ToLua.Push(L, GameState.SkillSlotType.eAttack);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_eSkill(IntPtr L)
	{
		ToLua.Push(L, GameState.SkillSlotType.eSkill);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_eSpecial(IntPtr L)
	{
		ToLua.Push(L, GameState.SkillSlotType.eSpecial);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_eTeleport(IntPtr L)
	{
		ToLua.Push(L, GameState.SkillSlotType.eTeleport);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_eAwakeEnter(IntPtr L)
	{
		ToLua.Push(L, GameState.SkillSlotType.eAwakeEnter);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields a double, which the cast truncates, so 2.7 becomes 2; a non-numeric
		// argument reads as 0.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// A C# enum cast accepts any int, so the result need not match a declared member.
		GameState.SkillSlotType o = (GameState.SkillSlotType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
