/*
 * Exposes four static calls of Framework.ApplicationInterface to Lua as the static library
 * ApplicationInterface, and Register must run on the LuaState before scripts reach them. Each
 * entry checks the exact argument count, converts the Lua arguments, calls through and returns how
 * many values it pushed. Any C# exception is raised back into Lua as an error by toluaL_exception.
 */
using LuaInterface;

public class Framework_ApplicationInterfaceWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("ApplicationInterface");
		L.RegFunction("SetTable", new LuaInterface.LuaCSFunction(SetTable));
		L.RegFunction("GetSystemSettingData", new LuaInterface.LuaCSFunction(GetSystemSettingData));
		L.RegFunction("SetDBData", new LuaInterface.LuaCSFunction(SetDBData));
		L.RegFunction("SaveData", new LuaInterface.LuaCSFunction(SaveData));
		L.EndStaticLibs();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetTable(System.IntPtr L)
	{
		try
		{
			// Exactly one argument is accepted: a call with none or two fails before SetTable is
			// reached.
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			Framework.ApplicationInterface.SetTable(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetSystemSettingData(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			LocalPersistences.SystemSettingData o = Framework.ApplicationInterface.GetSystemSettingData();
			// PushObject hands Lua the settings object itself, and SetDBData takes such an object
			// back through CheckObject.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetDBData(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LocalPersistences.SystemSettingData arg0 = (LocalPersistences.SystemSettingData)ToLua.CheckObject<LocalPersistences.SystemSettingData>(L, 1);
			Framework.ApplicationInterface.SetDBData(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SaveData(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Framework.ApplicationInterface.SaveData();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
