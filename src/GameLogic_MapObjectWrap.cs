/*
 * Exposes GameLogic.MapObject to Lua through ToLua. Register declares the class with NPCBase as
 * its Lua base, binds its two init methods and adds equality and tostring metamethods. Each bound
 * function checks its argument count and reads the object off the Lua stack. It returns how many
 * values it pushed, and any exception becomes a Lua error.
 */
using System;
using LuaInterface;

public class GameLogic_MapObjectWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GameLogic.MapObject), typeof(GameLogic.NPCBase), null);
		L.RegFunction("InitAIProperty", InitAIProperty);
		L.RegFunction("InitProperty", InitProperty);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitAIProperty(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.MapObject obj = (GameLogic.MapObject)ToLua.CheckObject<GameLogic.MapObject>(L, 1);
			obj.InitAIProperty();
			// Returns 0 because the call pushes no results back to Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitProperty(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.MapObject obj = (GameLogic.MapObject)ToLua.CheckObject<GameLogic.MapObject>(L, 1);
			obj.InitProperty();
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
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses UnityEngine.Object's overloaded ==, which Unity also makes true between a
			// destroyed object and null.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
