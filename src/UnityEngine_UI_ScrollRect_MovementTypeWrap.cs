/*
 * Registers the ScrollRect.MovementType enum with Lua along with an IntToEnum function. It also
 * installs this enum's check and push routines in tolua's TypeTraits and StackTraits.
 */
using System;
using LuaInterface;

public class UnityEngine_UI_ScrollRect_MovementTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.UI.ScrollRect.MovementType));
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<UnityEngine.UI.ScrollRect.MovementType>.Check = CheckType;
		StackTraits<UnityEngine.UI.ScrollRect.MovementType>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.UI.ScrollRect.MovementType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.UI.ScrollRect.MovementType), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// A non-number argument reads as 0, and an int not defined in the enum still casts without
		// error.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.UI.ScrollRect.MovementType o = (UnityEngine.UI.ScrollRect.MovementType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
