/*
 * Exposes ResourceHelper's static download and delete calls to Lua as a class. Every handler
 * checks the exact argument count and reads numbers with luaL_checknumber, casting to int where
 * the C# parameter is an int, which drops any fraction. It turns Lua functions into
 * OnDownloadCallback delegates with CheckDelegate, calls the matching ResourceHelper method and
 * pushes a result where there is one. Any exception, including a wrong count or type, becomes a
 * Lua error through toluaL_exception. Outcomes of downloads and deletes reach Lua through the
 * callback, not through the value pushed.
 */
using LuaInterface;

public class Helpers_ResourceHelperWrap
{
	/// <summary>
	/// Only static functions are registered, so Lua calls them on the class with a dot; a colon
	/// call would add the table as an extra argument and fail the count check.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Helpers.ResourceHelper), typeof(System.Object), null);
		L.RegFunction("SetCDNBaseURL", new LuaInterface.LuaCSFunction(SetCDNBaseURL));
		L.RegFunction("DownloadFileListManifest", new LuaInterface.LuaCSFunction(DownloadFileListManifest));
		L.RegFunction("SetDownloadGroup", new LuaInterface.LuaCSFunction(SetDownloadGroup));
		L.RegFunction("StartDownloadGroup", new LuaInterface.LuaCSFunction(StartDownloadGroup));
		L.RegFunction("DownloadGroup", new LuaInterface.LuaCSFunction(DownloadGroup));
		L.RegFunction("InitGroupList", new LuaInterface.LuaCSFunction(InitGroupList));
		L.RegFunction("InitPackInfo", new LuaInterface.LuaCSFunction(InitPackInfo));
		L.RegFunction("GetGroupSize", new LuaInterface.LuaCSFunction(GetGroupSize));
		L.RegFunction("GetPackSize", new LuaInterface.LuaCSFunction(GetPackSize));
		L.RegFunction("CheckDownloadedAll", new LuaInterface.LuaCSFunction(CheckDownloadedAll));
		L.RegFunction("DeleteGroup", new LuaInterface.LuaCSFunction(DeleteGroup));
		L.RegFunction("DeleteAll", new LuaInterface.LuaCSFunction(DeleteAll));
		L.RegFunction("ReInstall", new LuaInterface.LuaCSFunction(ReInstall));
		L.RegFunction("Stop", new LuaInterface.LuaCSFunction(Stop));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetCDNBaseURL(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Takes the one URL and hands it to the UpdateManager; nothing is pushed back.
			string arg0 = ToLua.CheckString(L, 1);
			Helpers.ResourceHelper.SetCDNBaseURL(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DownloadFileListManifest(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			// The Lua function becomes the delegate: on success it gets eFinish and the manifest's
			// latest version as text, on failure eError and the error.
			Helpers.ResourceHelper.OnDownloadCallback arg1 = (Helpers.ResourceHelper.OnDownloadCallback)ToLua.CheckDelegate<Helpers.ResourceHelper.OnDownloadCallback>(L, 2);
			Helpers.ResourceHelper.DownloadFileListManifest(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetDownloadGroup(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
			Helpers.ResourceHelper.OnDownloadCallback arg2 = (Helpers.ResourceHelper.OnDownloadCallback)ToLua.CheckDelegate<Helpers.ResourceHelper.OnDownloadCallback>(L, 3);
			// The callback may already run inside this call, before the size is pushed, because
			// ReportNothingToFetch calls it at once. That call passes eHttpProcessing when the
			// size is negative, or eFinish or eFileNotInCDNDict when nothing is left to fetch.
			float o = Helpers.ResourceHelper.SetDownloadGroup(arg0, arg1, arg2);
			// A negative size tells Lua the group was refused because another download is running.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int StartDownloadGroup(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			// Pushes the UpdateManager's boolean unchanged; no callback is taken here.
			bool o = Helpers.ResourceHelper.StartDownloadGroup(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DownloadGroup(System.IntPtr L)
	{
		try
		{
			// Takes the group id, the checkFileExists flag, maxDownloadCount and the callback, in
			// that order. As with SetDownloadGroup, the callback may have run before the size
			// comes back.
			ToLua.CheckArgsCount(L, 4);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
			Helpers.ResourceHelper.OnDownloadCallback arg3 = (Helpers.ResourceHelper.OnDownloadCallback)ToLua.CheckDelegate<Helpers.ResourceHelper.OnDownloadCallback>(L, 4);
			float o = Helpers.ResourceHelper.DownloadGroup(arg0, arg1, arg2, arg3);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int InitGroupList(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The Lua array of group ids is read into an int array before being passed on.
			int[] arg0 = ToLua.CheckNumberArray<int>(L, 1);
			Helpers.ResourceHelper.InitGroupList(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int InitPackInfo(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Helpers.ResourceHelper.InitPackInfo();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetGroupSize(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			// Pushes the UpdateManager's size for the group as a Lua number, unchanged.
			float o = Helpers.ResourceHelper.GetGroupSize(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetPackSize(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			float o = Helpers.ResourceHelper.GetPackSize(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CheckDownloadedAll(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Pushes the UpdateManager's answer as a Lua boolean, unchanged.
			bool o = Helpers.ResourceHelper.CheckDownloadedAll();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DeleteGroup(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			// The callback only ever gets eFinish with a null message, once the UpdateManager
			// signals the group deleted; no error code reaches it from this path.
			Helpers.ResourceHelper.OnDownloadCallback arg2 = (Helpers.ResourceHelper.OnDownloadCallback)ToLua.CheckDelegate<Helpers.ResourceHelper.OnDownloadCallback>(L, 3);
			Helpers.ResourceHelper.DeleteGroup(arg0, arg1, arg2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DeleteAll(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// The first argument is deleteFilePreframe, truncated to int; as with DeleteGroup, the
			// callback gets only eFinish and null.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			Helpers.ResourceHelper.OnDownloadCallback arg1 = (Helpers.ResourceHelper.OnDownloadCallback)ToLua.CheckDelegate<Helpers.ResourceHelper.OnDownloadCallback>(L, 2);
			Helpers.ResourceHelper.DeleteAll(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ReInstall(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// The flag is truncated to int and handed on; the callback is called with eFinish and
			// null when the UpdateManager finishes.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			Helpers.ResourceHelper.OnDownloadCallback arg1 = (Helpers.ResourceHelper.OnDownloadCallback)ToLua.CheckDelegate<Helpers.ResourceHelper.OnDownloadCallback>(L, 2);
			Helpers.ResourceHelper.ReInstall(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Stop(System.IntPtr L)
	{
		try
		{
			// Takes no arguments and reports nothing back to Lua, neither a pushed value nor a
			// callback.
			ToLua.CheckArgsCount(L, 0);
			Helpers.ResourceHelper.Stop();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
