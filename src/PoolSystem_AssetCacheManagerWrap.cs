/*
 * Binds PoolSystem.AssetCacheManager to Lua. It exposes three static methods, equality, string
 * conversion, a static Instance, and ten tuning fields covering load and download hits, each with
 * scene and loading variants. Each callback reads its arguments off the Lua stack, calls the C#
 * member, pushes any result and returns the count pushed. A C# exception is turned into a Lua
 * error in each catch. Field accessors take the manager as argument 1, and the setters take the
 * new value as argument 2.
 */
using System;
using LuaInterface;

public class PoolSystem_AssetCacheManagerWrap
{
	public static void Register(LuaState L)
	{
		// MonoBehaviour is named as the base class, so members this binding lacks are looked up
		// through that class's binding.
		L.BeginClass(typeof(PoolSystem.AssetCacheManager), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("IsStatic", IsStatic);
		L.RegFunction("Clear", Clear);
		L.RegFunction("SetCachedAssetGroup", SetCachedAssetGroup);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Instance is registered as a variable rather than a function, so Lua reads and assigns it
		// like a field; its accessors read no self argument.
		L.RegVar("Instance", get_Instance, set_Instance);
		// The four Threshold fields are ints, and the six WaitTime and Timeout fields are floats.
		L.RegVar("LoadHit_Scene_Threshold", get_LoadHit_Scene_Threshold, set_LoadHit_Scene_Threshold);
		L.RegVar("LoadHit_Scene_WaitTime", get_LoadHit_Scene_WaitTime, set_LoadHit_Scene_WaitTime);
		L.RegVar("LoadHit_Loading_Threshold", get_LoadHit_Loading_Threshold, set_LoadHit_Loading_Threshold);
		L.RegVar("LoadHit_Loading_WaitTime", get_LoadHit_Loading_WaitTime, set_LoadHit_Loading_WaitTime);
		L.RegVar("LoadHit_Loading_Timeout", get_LoadHit_Loading_Timeout, set_LoadHit_Loading_Timeout);
		L.RegVar("DownloadHit_Scene_Threshold", get_DownloadHit_Scene_Threshold, set_DownloadHit_Scene_Threshold);
		L.RegVar("DownloadHit_Scene_WaitTime", get_DownloadHit_Scene_WaitTime, set_DownloadHit_Scene_WaitTime);
		L.RegVar("DownloadHit_Loading_Threshold", get_DownloadHit_Loading_Threshold, set_DownloadHit_Loading_Threshold);
		L.RegVar("DownloadHit_Loading_WaitTime", get_DownloadHit_Loading_WaitTime, set_DownloadHit_Loading_WaitTime);
		L.RegVar("DownloadHit_Loading_Timeout", get_DownloadHit_Loading_Timeout, set_DownloadHit_Loading_Timeout);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsStatic(IntPtr L)
	{
		try
		{
			// Exactly one argument must be passed; the result goes back to Lua as a boolean.
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			bool o = PoolSystem.AssetCacheManager.IsStatic(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			// Dispatches on how many values are on the stack. Clear(true) takes the one-argument
			// call, and Clear(true, false) takes the two-argument call.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				bool arg0 = LuaDLL.luaL_checkboolean(L, 1);
				PoolSystem.AssetCacheManager.Clear(arg0);
				return 0;
			}
			else if (count == 2)
			{
				bool arg0 = LuaDLL.luaL_checkboolean(L, 1);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
				PoolSystem.AssetCacheManager.Clear(arg0, arg1);
				return 0;
			}
			else
			{
				// Zero, or three or more, arguments end here as a Lua error naming the method, and
				// nothing is cleared.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: PoolSystem.AssetCacheManager.Clear");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCachedAssetGroup(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			// All three arrive as Lua numbers. The int casts truncate toward zero, so 2.9 gives 2
			// and -1.5 gives -1, and the float keeps only single precision.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
			PoolSystem.AssetCacheManager.SetCachedAssetGroup(arg0, arg1, arg2);
			// Nothing is pushed, so the Lua call returns no values.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// If a value is not a Unity object, such as a number, this cast throws, and the catch
			// turns that into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's == is used, so two different destroyed managers compare equal, as does a
			// destroyed one with null.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// Static property, so nothing is read from the stack before the value is pushed.
			ToLua.Push(L, PoolSystem.AssetCacheManager.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LoadHit_Scene_Threshold(IntPtr L)
	{
		// o is declared outside the try so the catch receives it, together with the nil-index
		// message for the case where self is nil.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// A nil self gives a null obj and the read below throws; a value of another type fails
			// this cast. Either way the catch raises a Lua error.
			PoolSystem.AssetCacheManager obj = (PoolSystem.AssetCacheManager)o;
			int ret = obj.LoadHit_Scene_Threshold;
			// The field is an int, so it goes back as a Lua integer rather than a float.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LoadHit_Scene_Threshold on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LoadHit_Scene_WaitTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PoolSystem.AssetCacheManager obj = (PoolSystem.AssetCacheManager)o;
			float ret = obj.LoadHit_Scene_WaitTime;
			// The float is widened to a Lua number, so 0.1f reads back in Lua as about
			// 0.100000001.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LoadHit_Scene_WaitTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LoadHit_Loading_Threshold(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PoolSystem.AssetCacheManager obj = (PoolSystem.AssetCacheManager)o;
			// The field is read live on every access, so a change made in C# shows at the next Lua
			// read.
			int ret = obj.LoadHit_Loading_Threshold;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LoadHit_Loading_Threshold on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LoadHit_Loading_WaitTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PoolSystem.AssetCacheManager obj = (PoolSystem.AssetCacheManager)o;
			float ret = obj.LoadHit_Loading_WaitTime;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LoadHit_Loading_WaitTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LoadHit_Loading_Timeout(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PoolSystem.AssetCacheManager obj = (PoolSystem.AssetCacheManager)o;
			// The Timeout field is a float and reaches Lua as a plain number, like the WaitTime
			// fields.
			float ret = obj.LoadHit_Loading_Timeout;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LoadHit_Loading_Timeout on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DownloadHit_Scene_Threshold(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PoolSystem.AssetCacheManager obj = (PoolSystem.AssetCacheManager)o;
			int ret = obj.DownloadHit_Scene_Threshold;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DownloadHit_Scene_Threshold on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DownloadHit_Scene_WaitTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PoolSystem.AssetCacheManager obj = (PoolSystem.AssetCacheManager)o;
			float ret = obj.DownloadHit_Scene_WaitTime;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DownloadHit_Scene_WaitTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DownloadHit_Loading_Threshold(IntPtr L)
	{
		object o = null;

		try
		{
			// Argument 1 is the manager the field is read from; no other argument is looked at.
			o = ToLua.ToObject(L, 1);
			PoolSystem.AssetCacheManager obj = (PoolSystem.AssetCacheManager)o;
			int ret = obj.DownloadHit_Loading_Threshold;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DownloadHit_Loading_Threshold on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DownloadHit_Loading_WaitTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PoolSystem.AssetCacheManager obj = (PoolSystem.AssetCacheManager)o;
			float ret = obj.DownloadHit_Loading_WaitTime;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DownloadHit_Loading_WaitTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DownloadHit_Loading_Timeout(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PoolSystem.AssetCacheManager obj = (PoolSystem.AssetCacheManager)o;
			float ret = obj.DownloadHit_Loading_Timeout;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DownloadHit_Loading_Timeout on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Instance(IntPtr L)
	{
		try
		{
			// The new value is argument 2; CheckObject rejects a value of another type. Assigning
			// here changes what every later Instance read returns in C# and in Lua.
			PoolSystem.AssetCacheManager arg0 = (PoolSystem.AssetCacheManager)ToLua.CheckObject<PoolSystem.AssetCacheManager>(L, 2);
			PoolSystem.AssetCacheManager.Instance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LoadHit_Scene_Threshold(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PoolSystem.AssetCacheManager obj = (PoolSystem.AssetCacheManager)o;
			// A fractional Lua number is truncated, so assigning 7.9 stores 7.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Both arguments are read before this assignment, so a bad value raises an error and
			// leaves the field unchanged.
			obj.LoadHit_Scene_Threshold = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LoadHit_Scene_Threshold on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LoadHit_Scene_WaitTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PoolSystem.AssetCacheManager obj = (PoolSystem.AssetCacheManager)o;
			// Stored as a float, so a Lua value such as 1/3 is kept as about 0.33333334.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.LoadHit_Scene_WaitTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LoadHit_Scene_WaitTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LoadHit_Loading_Threshold(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PoolSystem.AssetCacheManager obj = (PoolSystem.AssetCacheManager)o;
			// No range check happens at this point, so -5 is stored as -5.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.LoadHit_Loading_Threshold = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LoadHit_Loading_Threshold on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LoadHit_Loading_WaitTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PoolSystem.AssetCacheManager obj = (PoolSystem.AssetCacheManager)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.LoadHit_Loading_WaitTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LoadHit_Loading_WaitTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LoadHit_Loading_Timeout(IntPtr L)
	{
		object o = null;

		try
		{
			// A nil self on assignment reaches the catch with o null and reports the same
			// nil-index message as the getter.
			o = ToLua.ToObject(L, 1);
			PoolSystem.AssetCacheManager obj = (PoolSystem.AssetCacheManager)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.LoadHit_Loading_Timeout = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LoadHit_Loading_Timeout on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DownloadHit_Scene_Threshold(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PoolSystem.AssetCacheManager obj = (PoolSystem.AssetCacheManager)o;
			// luaL_checknumber raises a Lua error for a non-number such as a table, but a numeric
			// string like "12" is converted and accepted.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.DownloadHit_Scene_Threshold = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DownloadHit_Scene_Threshold on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DownloadHit_Scene_WaitTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PoolSystem.AssetCacheManager obj = (PoolSystem.AssetCacheManager)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.DownloadHit_Scene_WaitTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DownloadHit_Scene_WaitTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DownloadHit_Loading_Threshold(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PoolSystem.AssetCacheManager obj = (PoolSystem.AssetCacheManager)o;
			// Assigning 12.5 from Lua stores 12 here, because the cast drops the fraction.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.DownloadHit_Loading_Threshold = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DownloadHit_Loading_Threshold on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DownloadHit_Loading_WaitTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PoolSystem.AssetCacheManager obj = (PoolSystem.AssetCacheManager)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.DownloadHit_Loading_WaitTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DownloadHit_Loading_WaitTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DownloadHit_Loading_Timeout(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PoolSystem.AssetCacheManager obj = (PoolSystem.AssetCacheManager)o;
			// Each setter returns 0, because an assignment leaves no values on the stack for Lua.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.DownloadHit_Loading_Timeout = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DownloadHit_Loading_Timeout on a nil value");
		}
	}
}
