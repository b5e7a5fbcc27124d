/*
 * Publishes a static Lua table named MemoryInterface whose seven functions each forward to the
 * matching static cleanup method on Framework.MemoryInterface, with no arguments and no results.
 * Because it is registered with BeginStaticLibs rather than BeginClass, Lua calls these as plain
 * table functions and no object or self is involved. Each callback rejects any call that passes
 * arguments and turns a thrown C# exception into a Lua error.
 */
using LuaInterface;

public class Framework_MemoryInterfaceWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginStaticLibs opens the library table and EndStaticLibs closes it; functions
		// registered between them become its fields.
		L.BeginStaticLibs("MemoryInterface");
		L.RegFunction("ClearActionRootPool", new LuaInterface.LuaCSFunction(ClearActionRootPool));
		L.RegFunction("ClearActionPool", new LuaInterface.LuaCSFunction(ClearActionPool));
		L.RegFunction("ClearActionSystemPools", new LuaInterface.LuaCSFunction(ClearActionSystemPools));
		L.RegFunction("ClearEntityPools", new LuaInterface.LuaCSFunction(ClearEntityPools));
		L.RegFunction("UnloadUnusedAssets", new LuaInterface.LuaCSFunction(UnloadUnusedAssets));
		L.RegFunction("GC_Collect", new LuaInterface.LuaCSFunction(GC_Collect));
		L.RegFunction("FullCleanup", new LuaInterface.LuaCSFunction(FullCleanup));
		L.EndStaticLibs();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ClearActionRootPool(System.IntPtr L)
	{
		try
		{
			// Zero arguments are required, so calling with a colon, which passes the table as an
			// argument, fails the count check.
			ToLua.CheckArgsCount(L, 0);
			Framework.MemoryInterface.ClearActionRootPool();
			return 0;
		}
		catch (System.Exception e)
		{
			// Exceptions thrown by the cleanup are reported to Lua as errors; any work done before
			// the throw is not rolled back here.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ClearActionPool(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Framework.MemoryInterface.ClearActionPool();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ClearActionSystemPools(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Framework.MemoryInterface.ClearActionSystemPools();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ClearEntityPools(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Framework.MemoryInterface.ClearEntityPools();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int UnloadUnusedAssets(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Framework.MemoryInterface.UnloadUnusedAssets();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GC_Collect(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Framework.MemoryInterface.GC_Collect();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int FullCleanup(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Framework.MemoryInterface.FullCleanup();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
