/*
 * Publishes GamePath to Lua as the static library GamePath. Its three methods become functions and
 * its five static fields become properties, each backed by a getter that pushes the field's
 * current string and a setter that assigns it. Lua is expected to call Init before
 * InitAssetBundlePaths, because the latter builds its paths from WritablePath and
 * StreamingAssetsURL.
 */
using System;
using LuaInterface;

public class Common_GamePathWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("GamePath");
		L.RegFunction("Init", Init);
		L.RegFunction("InitAssetBundlePaths", InitAssetBundlePaths);
		L.RegFunction("DumpPaths", DumpPaths);
		// RegVar pairs a getter with a setter, so reading GamePath.WritablePath in Lua calls the
		// getter each time and sees whatever value the field holds then.
		L.RegVar("WritablePath", get_WritablePath, set_WritablePath);
		L.RegVar("StreamingAssetsURL", get_StreamingAssetsURL, set_StreamingAssetsURL);
		L.RegVar("LogPath", get_LogPath, set_LogPath);
		L.RegVar("WritableAssetBundlePath", get_WritableAssetBundlePath, set_WritableAssetBundlePath);
		L.RegVar("StreamingAssetsAssetBundleURL", get_StreamingAssetsAssetBundleURL, set_StreamingAssetsAssetBundleURL);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// These functions take no arguments; passing any raises an error.
			ToLua.CheckArgsCount(L, 0);
			Common.GamePath.Init();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitAssetBundlePaths(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// If this is called before Init, StreamingAssetsURL is still empty and the bundle URL
			// comes out as '/' + platform name + '/'.
			Common.GamePath.InitAssetBundlePaths();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DumpPaths(IntPtr L)
	{
		try
		{
			// DumpPaths writes all five values in one log entry through Debug.LogFormat.
			ToLua.CheckArgsCount(L, 0);
			Common.GamePath.DumpPaths();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WritablePath(IntPtr L)
	{
		try
		{
			// Before Init runs, the pushed value is the empty string the field starts with.
			LuaDLL.lua_pushstring(L, Common.GamePath.WritablePath);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_StreamingAssetsURL(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, Common.GamePath.StreamingAssetsURL);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LogPath(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, Common.GamePath.LogPath);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WritableAssetBundlePath(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, Common.GamePath.WritableAssetBundlePath);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_StreamingAssetsAssetBundleURL(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, Common.GamePath.StreamingAssetsAssetBundleURL);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_WritablePath(IntPtr L)
	{
		try
		{
			// The assigned value sits in stack slot 2, after the library table being assigned
			// into.
			string arg0 = ToLua.CheckString(L, 2);
			// The string is stored as given, without the slash handling Init applies, so a path
			// set here needs its own trailing '/'.
			Common.GamePath.WritablePath = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_StreamingAssetsURL(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			Common.GamePath.StreamingAssetsURL = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LogPath(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			Common.GamePath.LogPath = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_WritableAssetBundlePath(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			Common.GamePath.WritableAssetBundlePath = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_StreamingAssetsAssetBundleURL(IntPtr L)
	{
		try
		{
			// Setting this overrides the URL InitAssetBundlePaths built; calling that method again
			// replaces it.
			string arg0 = ToLua.CheckString(L, 2);
			Common.GamePath.StreamingAssetsAssetBundleURL = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
