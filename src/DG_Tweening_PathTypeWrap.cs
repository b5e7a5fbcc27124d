/*
 * Makes the PathType enum usable from Lua through IntToEnum alone, with no named values, and
 * installs the check and push hooks tolua uses for PathType.
 */
using System;
using LuaInterface;

public class DG_Tweening_PathTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(DG.Tweening.PathType));
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<DG.Tweening.PathType>.Check = CheckType;
		StackTraits<DG.Tweening.PathType>.Push = Push;
	}

	static void Push(IntPtr L, DG.Tweening.PathType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(DG.Tweening.PathType), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The double is truncated and cast unchecked: 1.9 gives PathType 1, and a non-number gives
		// 0.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		DG.Tweening.PathType o = (DG.Tweening.PathType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
