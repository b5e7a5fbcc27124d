/*
 * Exposes Singleton<OtherCullRules> to Lua under the name Singleton_GameLogic_OtherCullRules, with
 * static Instance and Release calls and an argumentless New constructor. Instance and Release take
 * no arguments, so Lua calls them with a dot, not a colon.
 */
using System;
using LuaInterface;

public class UnityCommon_Singleton_GameLogic_OtherCullRulesWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityCommon.Singleton<GameLogic.OtherCullRules>), typeof(object), "Singleton_GameLogic_OtherCullRules");
		L.RegFunction("Instance", Instance);
		L.RegFunction("Release", Release);
		L.RegFunction("New", _CreateUnityCommon_Singleton_GameLogic_OtherCullRules);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateUnityCommon_Singleton_GameLogic_OtherCullRules(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Only the argumentless form is accepted; any argument makes New raise a Lua error
			// naming the constructor.
			if (num == 0)
			{
				UnityCommon.Singleton<GameLogic.OtherCullRules> obj = new UnityCommon.Singleton<GameLogic.OtherCullRules>();
				ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityCommon.Singleton<GameLogic.OtherCullRules>.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Instance(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Instance returns the OtherCullRules object itself, not a Singleton wrapper, and that
			// object is what Lua receives.
			GameLogic.OtherCullRules o = UnityCommon.Singleton<GameLogic.OtherCullRules>.Instance();
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Release(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Release pushes nothing, so the Lua call returns no values.
			UnityCommon.Singleton<GameLogic.OtherCullRules>.Release();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}
}
