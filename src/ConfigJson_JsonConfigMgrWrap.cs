/*
 * Exposes JsonConfigMgr to Lua: Register declares the class with a constructor, a tostring handler
 * and two string fields, each backed by a callback that pushes its result onto the Lua stack and
 * returns how many values it pushed.
 */
using System;
using LuaInterface;

public class ConfigJson_JsonConfigMgrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ConfigJson.JsonConfigMgr), typeof(System.Object), null);
		L.RegFunction("New", _CreateConfigJson_JsonConfigMgr);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// No setter is registered, so Lua can read these names but not assign them.
		L.RegVar("AppConfig_KEYNAME", get_AppConfig_KEYNAME, null);
		L.RegVar("AppConfig_FILENAME", get_AppConfig_FILENAME, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateConfigJson_JsonConfigMgr(IntPtr L)
	{
		try
		{
			// New takes no arguments; a wrong count throws, and the catch hands the exception back
			// to Lua as a Lua error.
			ToLua.CheckArgsCount(L, 0);
			ConfigJson.JsonConfigMgr obj = new ConfigJson.JsonConfigMgr();
			ToLua.PushObject(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AppConfig_KEYNAME(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ConfigJson.JsonConfigMgr.AppConfig_KEYNAME);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AppConfig_FILENAME(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ConfigJson.JsonConfigMgr.AppConfig_FILENAME);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
