/*
 * Exposes SceneDefault to Lua as a static library named "SceneDefault": an Initialize function
 * plus integer layer and mask variables. Register binds each variable to a getter callback and,
 * for all but LAYER_DEFAULT, a setter callback. Every callback follows the Lua C-function
 * contract: it returns how many values it pushed on the Lua stack. Any C# exception is caught and
 * passed to toluaL_exception, so it does not unwind into native Lua code. Register has to run on a
 * LuaState before Lua scripts can use these names.
 */
using System;
using LuaInterface;

public class SceneDefaultWrap
{
	public static void Register(LuaState L)
	{
		// Functions and variables registered from here until EndStaticLibs belong to the
		// SceneDefault library, so the two calls must stay paired around all registrations.
		L.BeginStaticLibs("SceneDefault");
		L.RegFunction("Initialize", Initialize);
		// The setter is null, so this wrapper gives Lua no way to assign LAYER_DEFAULT; it can
		// only be read.
		L.RegVar("LAYER_DEFAULT", get_LAYER_DEFAULT, null);
		L.RegVar("LAYER_TOUCH_GROUND", get_LAYER_TOUCH_GROUND, set_LAYER_TOUCH_GROUND);
		L.RegVar("LAYER_NAV", get_LAYER_NAV, set_LAYER_NAV);
		L.RegVar("LAYER_ACTOR", get_LAYER_ACTOR, set_LAYER_ACTOR);
		L.RegVar("LAYER_PLAYER", get_LAYER_PLAYER, set_LAYER_PLAYER);
		L.RegVar("LAYER_SHADOWCAST", get_LAYER_SHADOWCAST, set_LAYER_SHADOWCAST);
		L.RegVar("LAYER_SHADOWRECEIVE", get_LAYER_SHADOWRECEIVE, set_LAYER_SHADOWRECEIVE);
		L.RegVar("LAYER_3DGUI", get_LAYER_3DGUI, set_LAYER_3DGUI);
		L.RegVar("LAYER_OUTUI", get_LAYER_OUTUI, set_LAYER_OUTUI);
		L.RegVar("LAYER_WALL", get_LAYER_WALL, set_LAYER_WALL);
		L.RegVar("LAYER_SCENE_VISIBLE", get_LAYER_SCENE_VISIBLE, set_LAYER_SCENE_VISIBLE);
		L.RegVar("LAYER_SCENE_INVISIBLE", get_LAYER_SCENE_INVISIBLE, set_LAYER_SCENE_INVISIBLE);
		L.RegVar("LAYER_UI3D_SHOWCASE0", get_LAYER_UI3D_SHOWCASE0, set_LAYER_UI3D_SHOWCASE0);
		L.RegVar("LAYER_UI3D_SHOWCASE1", get_LAYER_UI3D_SHOWCASE1, set_LAYER_UI3D_SHOWCASE1);
		L.RegVar("LAYER_UI3D_SHOWCASE2", get_LAYER_UI3D_SHOWCASE2, set_LAYER_UI3D_SHOWCASE2);
		L.RegVar("LAYER_UI3D_SHOWCASE3", get_LAYER_UI3D_SHOWCASE3, set_LAYER_UI3D_SHOWCASE3);
		// TOUCHMASK is passed to and from Lua as an integer, the same way as the layer values.
		L.RegVar("TOUCHMASK", get_TOUCHMASK, set_TOUCHMASK);
		L.EndStaticLibs();
	}

	/// <summary>
	/// Marks a static method that native Lua calls through a function pointer; AOT platforms need
	/// this attribute to produce a callable entry point.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			// Raises a Lua error unless the call passed exactly zero arguments. For example,
			// calling it with a colon, SceneDefault:Initialize(), passes the table as an argument
			// and fails.
			ToLua.CheckArgsCount(L, 0);
			SceneDefault.Initialize();
			// Zero results are returned to Lua.
			return 0;
		}
		catch (Exception e)
		{
			// Converts the exception into a Lua error; its return value is passed back so that the
			// method still returns an int.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LAYER_DEFAULT(IntPtr L)
	{
		try
		{
			// Pushes the current value as a Lua integer. The return of 1 tells Lua that one value
			// was pushed.
			LuaDLL.lua_pushinteger(L, SceneDefault.LAYER_DEFAULT);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LAYER_TOUCH_GROUND(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, SceneDefault.LAYER_TOUCH_GROUND);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LAYER_NAV(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, SceneDefault.LAYER_NAV);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LAYER_ACTOR(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, SceneDefault.LAYER_ACTOR);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LAYER_PLAYER(IntPtr L)
	{
		try
		{
			// Each getter reads the static value at the moment Lua asks for it. A change made by
			// the matching setter, or by C# code, shows up on the next read.
			LuaDLL.lua_pushinteger(L, SceneDefault.LAYER_PLAYER);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LAYER_SHADOWCAST(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, SceneDefault.LAYER_SHADOWCAST);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LAYER_SHADOWRECEIVE(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, SceneDefault.LAYER_SHADOWRECEIVE);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LAYER_3DGUI(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, SceneDefault.LAYER_3DGUI);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LAYER_OUTUI(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, SceneDefault.LAYER_OUTUI);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LAYER_WALL(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, SceneDefault.LAYER_WALL);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LAYER_SCENE_VISIBLE(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, SceneDefault.LAYER_SCENE_VISIBLE);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LAYER_SCENE_INVISIBLE(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, SceneDefault.LAYER_SCENE_INVISIBLE);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LAYER_UI3D_SHOWCASE0(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, SceneDefault.LAYER_UI3D_SHOWCASE0);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LAYER_UI3D_SHOWCASE1(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, SceneDefault.LAYER_UI3D_SHOWCASE1);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LAYER_UI3D_SHOWCASE2(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, SceneDefault.LAYER_UI3D_SHOWCASE2);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LAYER_UI3D_SHOWCASE3(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, SceneDefault.LAYER_UI3D_SHOWCASE3);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TOUCHMASK(IntPtr L)
	{
		try
		{
			// Reads TOUCHMASK the same way as the layer getters, as a single integer result.
			LuaDLL.lua_pushinteger(L, SceneDefault.TOUCHMASK);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LAYER_TOUCH_GROUND(IntPtr L)
	{
		try
		{
			// The assigned value is taken from stack slot 2. luaL_checknumber raises a Lua error
			// if that value is not a number. The cast to int truncates toward zero, so 3.9 becomes
			// 3 and -3.9 becomes -3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Writes into SceneDefault's static member, so C# code and later Lua reads see the new
			// value from then on.
			SceneDefault.LAYER_TOUCH_GROUND = arg0;
			// An assignment gives Lua nothing back, so zero values are returned.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LAYER_NAV(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			SceneDefault.LAYER_NAV = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LAYER_ACTOR(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			SceneDefault.LAYER_ACTOR = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LAYER_PLAYER(IntPtr L)
	{
		try
		{
			// Same pattern as the other setters: check slot 2 is a number, truncate it to int,
			// then store it.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			SceneDefault.LAYER_PLAYER = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LAYER_SHADOWCAST(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			SceneDefault.LAYER_SHADOWCAST = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LAYER_SHADOWRECEIVE(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			SceneDefault.LAYER_SHADOWRECEIVE = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LAYER_3DGUI(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			SceneDefault.LAYER_3DGUI = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LAYER_OUTUI(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			SceneDefault.LAYER_OUTUI = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LAYER_WALL(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			SceneDefault.LAYER_WALL = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LAYER_SCENE_VISIBLE(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			SceneDefault.LAYER_SCENE_VISIBLE = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LAYER_SCENE_INVISIBLE(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			SceneDefault.LAYER_SCENE_INVISIBLE = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LAYER_UI3D_SHOWCASE0(IntPtr L)
	{
		try
		{
			// Each showcase layer has its own setter, so changing one of the four leaves the
			// others as they were.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			SceneDefault.LAYER_UI3D_SHOWCASE0 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LAYER_UI3D_SHOWCASE1(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			SceneDefault.LAYER_UI3D_SHOWCASE1 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LAYER_UI3D_SHOWCASE2(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			SceneDefault.LAYER_UI3D_SHOWCASE2 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LAYER_UI3D_SHOWCASE3(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			SceneDefault.LAYER_UI3D_SHOWCASE3 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TOUCHMASK(IntPtr L)
	{
		try
		{
			// TOUCHMASK takes a whole number like the layers, so a fractional mask from Lua loses
			// its fraction before it is stored.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			SceneDefault.TOUCHMASK = arg0;
			return 0;
		}
		catch (Exception e)
		{
			// A failure, such as a non-number value, is handed to toluaL_exception, so the Lua
			// assignment raises an error instead of failing silently.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
