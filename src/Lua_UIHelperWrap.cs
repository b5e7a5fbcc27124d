/*
 * Exposes Lua.UIHelper.DoLuaStr to Lua as UIHelper.DoLuaStr. It takes exactly one string argument
 * and pushes no result.
 */
using System;
using LuaInterface;

public class Lua_UIHelperWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("UIHelper");
		L.RegFunction("DoLuaStr", DoLuaStr);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DoLuaStr(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			Lua.UIHelper.DoLuaStr(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
