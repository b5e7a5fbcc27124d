/*
 * Publishes AppDataModel's static members to Lua as the global table AppDataModel: twelve
 * functions and six variables, four of them read-only. Each function callback follows one path:
 * check the Lua argument count and types, convert them to C#, call the matching static member,
 * push any result and return how many values were pushed. An exception from a check or from
 * AppDataModel is caught and raised as a Lua error by toluaL_exception, so Lua code can guard
 * these calls with pcall.
 */
using System;
using LuaInterface;

public class AppDataModelWrap
{
	public static void Register(LuaState L)
	{
		// Everything registered up to EndStaticLibs becomes a field of the Lua table AppDataModel;
		// no instance type is bound.
		L.BeginStaticLibs("AppDataModel");
		L.RegFunction("SetOpenAppCount", SetOpenAppCount);
		L.RegFunction("GetOpenAppCount", GetOpenAppCount);
		L.RegFunction("GetDataFromeBundle", GetDataFromeBundle);
		L.RegFunction("GetAppResourceVersion", GetAppResourceVersion);
		L.RegFunction("GetResourceVersion", GetResourceVersion);
		L.RegFunction("SetResourceVersion", SetResourceVersion);
		L.RegFunction("GetVersionJsonByKey", GetVersionJsonByKey);
		L.RegFunction("SetVersionJsonByKey", SetVersionJsonByKey);
		L.RegFunction("AppConfig_GetInt", AppConfig_GetInt);
		L.RegFunction("AppConfig_GetString", AppConfig_GetString);
		L.RegFunction("AppConfig_GetBool", AppConfig_GetBool);
		L.RegFunction("AppConfig_GetFloat", AppConfig_GetFloat);
		// These two have setters, so a Lua assignment such as AppDataModel.version_key = "x"
		// reaches set_version_key; the four after them pass null and can only be read.
		L.RegVar("version_json", get_version_json, set_version_json);
		L.RegVar("version_key", get_version_key, set_version_key);
		L.RegVar("INSTALL_FLAG_KEY", get_INSTALL_FLAG_KEY, null);
		L.RegVar("DATA_FROM_BUNDLE", get_DATA_FROM_BUNDLE, null);
		L.RegVar("APP_OPEN_COUNT_KEY", get_APP_OPEN_COUNT_KEY, null);
		L.RegVar("GROUP_BASE_KEY", get_GROUP_BASE_KEY, null);
		L.EndStaticLibs();
	}

	/// <summary>
	/// MonoPInvokeCallback lets ahead-of-time builds such as IL2CPP hand this static method to
	/// native Lua as a C function; every callback in this class carries it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetOpenAppCount(IntPtr L)
	{
		try
		{
			// Exactly one argument; a missing or extra one raises a Lua error before AppDataModel
			// is touched.
			ToLua.CheckArgsCount(L, 1);
			// luaL_checknumber yields a double and the cast truncates toward zero, so 3.9 is
			// stored as 3 and -2.5 as -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			AppDataModel.SetOpenAppCount(arg0);
			// Returning 0 means nothing was pushed, so the Lua call yields no values.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetOpenAppCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			int o = AppDataModel.GetOpenAppCount();
			LuaDLL.lua_pushinteger(L, o);
			// Returning 1 tells Lua that the pushed integer is the call's single result.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDataFromeBundle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			bool o = AppDataModel.GetDataFromeBundle();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAppResourceVersion(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			int o = AppDataModel.GetAppResourceVersion();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetResourceVersion(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			int o = AppDataModel.GetResourceVersion();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetResourceVersion(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Same truncation as SetOpenAppCount: a version passed as 12.7 becomes 12.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			AppDataModel.SetResourceVersion(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetVersionJsonByKey(IntPtr L)
	{
		try
		{
			// The overload is chosen by how many values are on the stack: a key alone calls the
			// one-parameter form, a key and a number the two-parameter form.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				string arg0 = ToLua.CheckString(L, 1);
				int o = AppDataModel.GetVersionJsonByKey(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 2)
			{
				string arg0 = ToLua.CheckString(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				int o = AppDataModel.GetVersionJsonByKey(arg0, arg1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else
			{
				// No arguments, or three or more, end here with a Lua error naming the method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: AppDataModel.GetVersionJsonByKey");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetVersionJsonByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			AppDataModel.SetVersionJsonByKey(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AppConfig_GetInt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			int o = AppDataModel.AppConfig_GetInt(arg0, arg1);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AppConfig_GetString(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			string o = AppDataModel.AppConfig_GetString(arg0, arg1);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AppConfig_GetBool(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			// luaL_checkboolean wants an actual boolean here; nil or a number raises an error
			// rather than counting as false.
			bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
			bool o = AppDataModel.AppConfig_GetBool(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AppConfig_GetFloat(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			// The double is narrowed to float on the way in and the float widened on the way out,
			// so 0.1 comes back to Lua as about 0.10000000149.
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float o = AppDataModel.AppConfig_GetFloat(arg0, arg1);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_version_json(IntPtr L)
	{
		try
		{
			// Variable getters take no arguments and make no count check; the field's value is
			// pushed as the single result.
			LuaDLL.lua_pushstring(L, AppDataModel.version_json);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_version_key(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, AppDataModel.version_key);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_INSTALL_FLAG_KEY(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, AppDataModel.INSTALL_FLAG_KEY);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DATA_FROM_BUNDLE(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, AppDataModel.DATA_FROM_BUNDLE);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_APP_OPEN_COUNT_KEY(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, AppDataModel.APP_OPEN_COUNT_KEY);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GROUP_BASE_KEY(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, AppDataModel.GROUP_BASE_KEY);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_version_json(IntPtr L)
	{
		try
		{
			// Slot 1 holds the receiver of the assignment and slot 2 the assigned value, which is
			// checked as a string before the static field is overwritten.
			string arg0 = ToLua.CheckString(L, 2);
			AppDataModel.version_json = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_version_key(IntPtr L)
	{
		try
		{
			// Same layout as set_version_json: value from slot 2, assigned straight to the static
			// field.
			string arg0 = ToLua.CheckString(L, 2);
			AppDataModel.version_key = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
