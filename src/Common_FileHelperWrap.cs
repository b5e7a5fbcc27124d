/*
 * Exposes FileHelper's two static methods to Lua as the library FileHelper; each binding checks
 * its argument count and string arguments, calls the C# method and returns no Lua values.
 */
using System;
using LuaInterface;

public class Common_FileHelperWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("FileHelper");
		L.RegFunction("WriteAllText", WriteAllText);
		L.RegFunction("DelFile", DelFile);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WriteAllText(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			Common.FileHelper.WriteAllText(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			// Any C# exception, including a failed argument check, is handed to toluaL_exception
			// and its result is returned instead of 0.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DelFile(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			Common.FileHelper.DelFile(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
