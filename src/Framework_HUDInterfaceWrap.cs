/*
 * Publishes a static Lua table named HUDInterface holding one function. That function takes three
 * numbers and a boolean and forwards them to Framework.HUDInterface.ChangeHUDOption.
 */
using System;
using LuaInterface;

public class Framework_HUDInterfaceWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("HUDInterface");
		L.RegFunction("ChangeHUDOption", ChangeHUDOption);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeHUDOption(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			// The cast truncates toward zero, so 2.7 from Lua arrives as 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
			bool arg3 = LuaDLL.luaL_checkboolean(L, 4);
			Framework.HUDInterface.ChangeHUDOption(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
