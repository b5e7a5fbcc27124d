/*
 * Publishes SkillControl.SkillType to Lua as an enum table with eHarmful, eHelpful and IntToEnum,
 * and installs the check and push hooks that tolua uses for this enum.
 */
using System;
using LuaInterface;

public class GameState_SkillControl_SkillTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(GameState.SkillControl.SkillType));
		L.RegVar("eHarmful", get_eHarmful, null);
		L.RegVar("eHelpful", get_eHelpful, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These hooks make generic tolua type checks and pushes of SkillType go through this
		// wrapper's CheckType and Push.
		TypeTraits<GameState.SkillControl.SkillType>.Check = CheckType;
		StackTraits<GameState.SkillControl.SkillType>.Push = Push;
	}

	static void Push(IntPtr L, GameState.SkillControl.SkillType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(GameState.SkillControl.SkillType), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_eHarmful(IntPtr L)
	{
		ToLua.Push(L, GameState.SkillControl.SkillType.eHarmful);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_eHelpful(IntPtr L)
	{
		ToLua.Push(L, GameState.SkillControl.SkillType.eHelpful);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The number is truncated to int and cast without a range check: IntToEnum(1) gives
		// eHelpful and 0 gives eHarmful.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		GameState.SkillControl.SkillType o = (GameState.SkillControl.SkillType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
