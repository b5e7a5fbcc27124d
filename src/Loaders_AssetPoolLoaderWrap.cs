/*
 * Publishes Loaders.AssetPoolLoader to Lua as a static library named AssetPoolLoader, with no
 * instances. Each entry checks its arguments by position, forwards them to the static method of
 * the same name and pushes any result. Exceptions become Lua errors through toluaL_exception.
 * SpawnGameObject is the only overloaded entry, and it picks its C# overload from how many
 * arguments Lua passed.
 */
using System;
using LuaInterface;

public class Loaders_AssetPoolLoaderWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("AssetPoolLoader");
		L.RegFunction("GetSpawnPool", GetSpawnPool);
		L.RegFunction("GetPrefabPoolByName", GetPrefabPoolByName);
		L.RegFunction("SpawnGameObject", SpawnGameObject);
		L.RegFunction("Preload", Preload);
		L.RegFunction("SetCache", SetCache);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSpawnPool(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			PoolSystem.SpawnPool o = Loaders.AssetPoolLoader.GetSpawnPool(arg0);
			// The spawn pool is pushed with ToLua.Push, while GetPrefabPoolByName below uses
			// PushObject for its prefab pool.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPrefabPoolByName(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			PoolSystem.PrefabPool o = Loaders.AssetPoolLoader.GetPrefabPoolByName(arg0, arg1);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SpawnGameObject(IntPtr L)
	{
		try
		{
			// The argument count selects the overload. Six arguments omit the download callback
			// and the priority, seven add a NeedDownloadCallback, and eight add an eABLoadPriority
			// as well. For example, a Lua call with six arguments reaches the six-parameter
			// SpawnGameObject.
			int count = LuaDLL.lua_gettop(L);

			if (count == 6)
			{
				object[] arg0 = ToLua.CheckObjectArray(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				string arg2 = ToLua.CheckString(L, 3);
				string arg3 = ToLua.CheckString(L, 4);
				bool arg4 = LuaDLL.luaL_checkboolean(L, 5);
				// The Lua function at position 6 is checked and turned into a
				// LoadSpawnPoolCallback, so C# can call it when the spawn finishes.
				Loaders.LoadSpawnPoolCallback arg5 = (Loaders.LoadSpawnPoolCallback)ToLua.CheckDelegate<Loaders.LoadSpawnPoolCallback>(L, 6);
				Loaders.AssetPoolLoader.SpawnGameObject(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			else if (count == 7)
			{
				object[] arg0 = ToLua.CheckObjectArray(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				string arg2 = ToLua.CheckString(L, 3);
				string arg3 = ToLua.CheckString(L, 4);
				bool arg4 = LuaDLL.luaL_checkboolean(L, 5);
				Loaders.LoadSpawnPoolCallback arg5 = (Loaders.LoadSpawnPoolCallback)ToLua.CheckDelegate<Loaders.LoadSpawnPoolCallback>(L, 6);
				Loaders.NeedDownloadCallback arg6 = (Loaders.NeedDownloadCallback)ToLua.CheckDelegate<Loaders.NeedDownloadCallback>(L, 7);
				Loaders.AssetPoolLoader.SpawnGameObject(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				return 0;
			}
			else if (count == 8)
			{
				object[] arg0 = ToLua.CheckObjectArray(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				string arg2 = ToLua.CheckString(L, 3);
				string arg3 = ToLua.CheckString(L, 4);
				bool arg4 = LuaDLL.luaL_checkboolean(L, 5);
				Loaders.LoadSpawnPoolCallback arg5 = (Loaders.LoadSpawnPoolCallback)ToLua.CheckDelegate<Loaders.LoadSpawnPoolCallback>(L, 6);
				Loaders.NeedDownloadCallback arg6 = (Loaders.NeedDownloadCallback)ToLua.CheckDelegate<Loaders.NeedDownloadCallback>(L, 7);
				// The priority is read as a boxed enum through the typed CheckObject, then unboxed
				// by the cast.
				AssetBundleBuilder.eABLoadPriority arg7 = (AssetBundleBuilder.eABLoadPriority)ToLua.CheckObject(L, 8, typeof(AssetBundleBuilder.eABLoadPriority));
				Loaders.AssetPoolLoader.SpawnGameObject(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
				return 0;
			}
			else
			{
				// Any other count, such as 5 or 9, raises a Lua error naming the method instead of
				// calling it.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Loaders.AssetPoolLoader.SpawnGameObject");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Preload(IntPtr L)
	{
		try
		{
			// The count is checked first, so extra or missing arguments fail before any argument
			// is read.
			ToLua.CheckArgsCount(L, 3);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			string arg2 = ToLua.CheckString(L, 3);
			Loaders.AssetPoolLoader.Preload(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCache(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			string arg2 = ToLua.CheckString(L, 3);
			bool arg3 = LuaDLL.luaL_checkboolean(L, 4);
			Loaders.AssetPoolLoader.SetCache(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
