/*
 * Makes the PathMode enum usable from Lua through IntToEnum alone, with no named values, and
 * installs the check and push hooks tolua uses for PathMode.
 */
using System;
using LuaInterface;

public class DG_Tweening_PathModeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(DG.Tweening.PathMode));
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<DG.Tweening.PathMode>.Check = CheckType;
		StackTraits<DG.Tweening.PathMode>.Push = Push;
	}

	static void Push(IntPtr L, DG.Tweening.PathMode arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(DG.Tweening.PathMode), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The double is truncated and cast unchecked: 1.9 gives PathMode 1, and a non-number gives
		// 0.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		DG.Tweening.PathMode o = (DG.Tweening.PathMode)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
