/*
 * Exposes Framework.MapEventInterface to Lua through tolua. Register declares the class with
 * System.Object as its Lua base, binds each name to a static callback, and adds a read-only
 * Instance property. Every callback follows one pattern: check the exact argument count, convert
 * stack values to C# types, call into MapEventInterface, and return how many values it pushed. The
 * four Create_Ground_* functions are static and take a single 64-bit id. The other five functions
 * are instance methods whose first stack slot must hold the MapEventInterface object, typically
 * obtained from Instance.
 */
using LuaInterface;

public class Framework_MapEventInterfaceWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass must come before the registrations and EndClass must close them; every
		// RegFunction and RegVar between the two lands in the MapEventInterface class table.
		L.BeginClass(typeof(Framework.MapEventInterface), typeof(System.Object));
		L.RegFunction("Create_Ground_RunEffectControl", new LuaInterface.LuaCSFunction(Create_Ground_RunEffectControl));
		L.RegFunction("Create_Ground_FogEffectControl", new LuaInterface.LuaCSFunction(Create_Ground_FogEffectControl));
		L.RegFunction("Create_Ground_CameraEffectControl", new LuaInterface.LuaCSFunction(Create_Ground_CameraEffectControl));
		L.RegFunction("Create_Ground_EnvirSoundControl", new LuaInterface.LuaCSFunction(Create_Ground_EnvirSoundControl));
		L.RegFunction("Add", new LuaInterface.LuaCSFunction(Add));
		L.RegFunction("Remove", new LuaInterface.LuaCSFunction(Remove));
		L.RegFunction("RemovePlayerEffect", new LuaInterface.LuaCSFunction(RemovePlayerEffect));
		L.RegFunction("ResetAllEffectConfig", new LuaInterface.LuaCSFunction(ResetAllEffectConfig));
		L.RegFunction("PlayMapCameraAnimation", new LuaInterface.LuaCSFunction(PlayMapCameraAnimation));
		// __tostring lets Lua's tostring print the wrapped object through the shared tolua helper.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(ToLua.op_ToString));
		// Passing null as the setter makes Instance read-only from Lua.
		L.RegVar("Instance", new LuaInterface.LuaCSFunction(get_Instance), null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Create_Ground_RunEffectControl(System.IntPtr L)
	{
		// Any C# exception, including a failed argument check, is caught and raised as a Lua error
		// by toluaL_exception instead of unwinding through the native Lua call.
		try
		{
			// Exactly one argument is accepted because the call is static, so no self object sits
			// at index 1; calling it with a colon from Lua would add one and fail the count.
			ToLua.CheckArgsCount(L, 1);
			System.Int64 arg0 = LuaDLL.tolua_checkint64(L, 1);
			Framework.MapEventInterface.Create_Ground_RunEffectControl(arg0);
			// Returning 0 tells Lua the call produced no results.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Create_Ground_FogEffectControl(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.Int64 arg0 = LuaDLL.tolua_checkint64(L, 1);
			Framework.MapEventInterface.Create_Ground_FogEffectControl(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Create_Ground_CameraEffectControl(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.Int64 arg0 = LuaDLL.tolua_checkint64(L, 1);
			Framework.MapEventInterface.Create_Ground_CameraEffectControl(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Create_Ground_EnvirSoundControl(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.Int64 arg0 = LuaDLL.tolua_checkint64(L, 1);
			Framework.MapEventInterface.Create_Ground_EnvirSoundControl(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Add(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Slot 1 is the receiver, as a colon call supplies it; CheckObject raises an error if
			// it is not a MapEventInterface.
			Framework.MapEventInterface obj = (Framework.MapEventInterface)ToLua.CheckObject<Framework.MapEventInterface>(L, 1);
			// The controller must be a MapEventControlerBase or a type derived from it, or the
			// check raises a Lua error.
			Framework.MapEventControlerBase arg0 = (Framework.MapEventControlerBase)ToLua.CheckObject<Framework.MapEventControlerBase>(L, 2);
			obj.Add(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Remove(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Framework.MapEventInterface obj = (Framework.MapEventInterface)ToLua.CheckObject<Framework.MapEventInterface>(L, 1);
			Framework.MapEventControlerBase arg0 = (Framework.MapEventControlerBase)ToLua.CheckObject<Framework.MapEventControlerBase>(L, 2);
			obj.Remove(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RemovePlayerEffect(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Framework.MapEventInterface obj = (Framework.MapEventInterface)ToLua.CheckObject<Framework.MapEventInterface>(L, 1);
			// Unlike the static Create_Ground_* calls, the 64-bit id here is the second argument
			// because slot 1 holds the receiver.
			System.Int64 arg0 = LuaDLL.tolua_checkint64(L, 2);
			obj.RemovePlayerEffect(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ResetAllEffectConfig(System.IntPtr L)
	{
		try
		{
			// The count of 1 covers only the receiver; the method itself takes no arguments.
			ToLua.CheckArgsCount(L, 1);
			Framework.MapEventInterface obj = (Framework.MapEventInterface)ToLua.CheckObject<Framework.MapEventInterface>(L, 1);
			obj.ResetAllEffectConfig();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int PlayMapCameraAnimation(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Framework.MapEventInterface obj = (Framework.MapEventInterface)ToLua.CheckObject<Framework.MapEventInterface>(L, 1);
			obj.PlayMapCameraAnimation();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Instance(System.IntPtr L)
	{
		try
		{
			// Pushes the current singleton value, so Lua receives nil if Instance is null;
			// returning 1 reports that one value was pushed.
			ToLua.PushObject(L, Framework.MapEventInterface.Instance);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
