/*
 * Registers JsonConfig with Lua as a plain class with a no-argument New and a tostring handler.
 */
using System;
using LuaInterface;

public class ConfigJson_JsonConfigWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ConfigJson.JsonConfig), typeof(System.Object), null);
		L.RegFunction("New", _CreateConfigJson_JsonConfig);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateConfigJson_JsonConfig(IntPtr L)
	{
		try
		{
			// A wrong argument count throws, and the catch turns it into a Lua error.
			ToLua.CheckArgsCount(L, 0);
			ConfigJson.JsonConfig obj = new ConfigJson.JsonConfig();
			ToLua.PushObject(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
