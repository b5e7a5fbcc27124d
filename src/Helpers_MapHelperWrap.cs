/*
 * Exposes MapHelper's three walkability checks to Lua as the static library MapHelper. Each
 * handler checks the exact argument count, reads every argument as a float, calls the C# check and
 * pushes its boolean, turning an exception into a Lua error.
 */
using System;
using LuaInterface;

public class Helpers_MapHelperWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("MapHelper");
		L.RegFunction("CanMoveByGridMap", CanMoveByGridMap);
		L.RegFunction("CanMove", CanMove);
		L.RegFunction("HasPath2D", HasPath2D);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CanMoveByGridMap(IntPtr L)
	{
		try
		{
			// Arguments are x and z on the ground plane; there is no height argument.
			ToLua.CheckArgsCount(L, 2);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			bool o = Helpers.MapHelper.CanMoveByGridMap(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CanMove(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			// The third argument is the radius, added to and taken from each coordinate.
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			bool o = Helpers.MapHelper.CanMove(arg0, arg1, arg2);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HasPath2D(IntPtr L)
	{
		try
		{
			// Arguments are x1, z1, then x2, z2: the start and the end of the straight way.
			ToLua.CheckArgsCount(L, 4);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
			bool o = Helpers.MapHelper.HasPath2D(arg0, arg1, arg2, arg3);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
