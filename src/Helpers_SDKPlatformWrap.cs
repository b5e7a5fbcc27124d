/*
 * Exposes Helpers.SDKPlatform to Lua as a class. Its only added entry, New, takes no arguments and
 * pushes a fresh instance. Its __tostring is ToLua's stock conversion.
 */
using System;
using LuaInterface;

public class Helpers_SDKPlatformWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Helpers.SDKPlatform), typeof(System.Object), null);
		L.RegFunction("New", _CreateHelpers_SDKPlatform);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateHelpers_SDKPlatform(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Helpers.SDKPlatform obj = new Helpers.SDKPlatform();
			ToLua.PushObject(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
