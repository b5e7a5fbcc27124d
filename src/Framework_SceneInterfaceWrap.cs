/*
 * Exposes Framework.SceneInterface's static scene calls to Lua as a table named SceneInterface.
 * Register adds each function between BeginStaticLibs and EndStaticLibs. Each wrapper checks the
 * exact argument count, converts the Lua arguments in order, forwards them, and returns 0 because
 * nothing is pushed back. Any exception, including a wrong argument count or type, goes to
 * toluaL_exception, which raises it as a Lua error instead of letting it cross into native code.
 */
using System;
using LuaInterface;

public class Framework_SceneInterfaceWrap
{
	public static void Register(LuaState L)
	{
		// The strings passed below are the keys Lua scripts call through, for example
		// SceneInterface.SetLOD(2).
		L.BeginStaticLibs("SceneInterface");
		L.RegFunction("SetSceneCamera", SetSceneCamera);
		L.RegFunction("HideSceneTriggerEffects", HideSceneTriggerEffects);
		L.RegFunction("Load_SceneData", Load_SceneData);
		L.RegFunction("LoadSceneMap", LoadSceneMap);
		L.RegFunction("EnableSwitchSceneEffect", EnableSwitchSceneEffect);
		L.RegFunction("SetLOD", SetLOD);
		L.RegFunction("SetSceneAllReady", SetSceneAllReady);
		L.RegFunction("PreloadModelAssetList", PreloadModelAssetList);
		L.RegFunction("PreloadEffectAssetList", PreloadEffectAssetList);
		L.EndStaticLibs();
	}

	/// <summary>
	/// The attribute lets this static method be handed to the native Lua library as a callback
	/// under ahead-of-time compilation, and the int returned is the count of values pushed for the
	/// Lua caller.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSceneCamera(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// luaL_checknumber yields a double, so the cast truncates toward zero: a Lua 3.9
			// arrives as 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			Framework.SceneInterface.SetSceneCamera(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HideSceneTriggerEffects(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Framework.SceneInterface.HideSceneTriggerEffects();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Load_SceneData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			Framework.SceneInterface.Load_SceneData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadSceneMap(IntPtr L)
	{
		try
		{
			// Exactly eight arguments are required and read by stack position 1 to 8: the first
			// two are cast to ushort, and the sixth and seventh must be strings.
			ToLua.CheckArgsCount(L, 8);
			ushort arg0 = (ushort)LuaDLL.luaL_checknumber(L, 1);
			ushort arg1 = (ushort)LuaDLL.luaL_checknumber(L, 2);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
			int arg4 = (int)LuaDLL.luaL_checknumber(L, 5);
			string arg5 = ToLua.CheckString(L, 6);
			string arg6 = ToLua.CheckString(L, 7);
			int arg7 = (int)LuaDLL.luaL_checknumber(L, 8);
			Framework.SceneInterface.LoadSceneMap(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnableSwitchSceneEffect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Framework.SceneInterface.EnableSwitchSceneEffect();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetLOD(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			Framework.SceneInterface.SetLOD(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSceneAllReady(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 1);
			Framework.SceneInterface.SetSceneAllReady(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PreloadModelAssetList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The Lua value at position 1 is converted to an int[] before it reaches
			// PreloadModelAssetList, and PreloadEffectAssetList below reads its argument the same
			// way.
			int[] arg0 = ToLua.CheckNumberArray<int>(L, 1);
			Framework.SceneInterface.PreloadModelAssetList(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PreloadEffectAssetList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int[] arg0 = ToLua.CheckNumberArray<int>(L, 1);
			Framework.SceneInterface.PreloadEffectAssetList(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
