/*
 * Makes the RotateMode enum usable from Lua through IntToEnum alone, with no named values, and
 * installs the check and push hooks tolua uses for RotateMode.
 */
using System;
using LuaInterface;

public class DG_Tweening_RotateModeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(DG.Tweening.RotateMode));
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<DG.Tweening.RotateMode>.Check = CheckType;
		StackTraits<DG.Tweening.RotateMode>.Push = Push;
	}

	static void Push(IntPtr L, DG.Tweening.RotateMode arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(DG.Tweening.RotateMode), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The double is truncated and cast unchecked: 1.9 gives RotateMode 1, and a non-number
		// gives 0.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		DG.Tweening.RotateMode o = (DG.Tweening.RotateMode)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
