/*
 * Exposes DeviceHelper to Lua as the static library DeviceHelper, with Initialize as a function
 * and the three device fields as variables Lua can both read and write. Each handler reads its
 * arguments off the Lua stack, then calls or assigns the C# member. It pushes any result and
 * returns the count of values pushed. An exception is turned into a Lua error by toluaL_exception
 * instead of leaving the handler.
 */
using System;
using LuaInterface;

public class Helpers_DeviceHelperWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("DeviceHelper");
		L.RegFunction("Initialize", Initialize);
		L.RegVar("DeviceModel", get_DeviceModel, set_DeviceModel);
		L.RegVar("OperatingSystem", get_OperatingSystem, set_OperatingSystem);
		L.RegVar("SystemMemorySize", get_SystemMemorySize, set_SystemMemorySize);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			// Initialize takes no arguments, so passing any from Lua raises an error.
			ToLua.CheckArgsCount(L, 0);
			Helpers.DeviceHelper.Initialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DeviceModel(IntPtr L)
	{
		try
		{
			// Reads the field as it stands, so it is empty until Initialize or a setter has filled
			// it.
			LuaDLL.lua_pushstring(L, Helpers.DeviceHelper.DeviceModel);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OperatingSystem(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, Helpers.DeviceHelper.OperatingSystem);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SystemMemorySize(IntPtr L)
	{
		try
		{
			// Pushes 0 until Initialize or the setter has written a size.
			LuaDLL.lua_pushinteger(L, Helpers.DeviceHelper.SystemMemorySize);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DeviceModel(IntPtr L)
	{
		try
		{
			// The new value is taken from stack index 2.
			string arg0 = ToLua.CheckString(L, 2);
			Helpers.DeviceHelper.DeviceModel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OperatingSystem(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			Helpers.DeviceHelper.OperatingSystem = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SystemMemorySize(IntPtr L)
	{
		try
		{
			// The Lua number is cast to int, dropping any fraction: 2048.7 becomes 2048.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Helpers.DeviceHelper.SystemMemorySize = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
