/*
 * Exposes the Lua-side cell view type to Lua scripts through ToLua. Register declares the class
 * with EnhancedScrollerCellView as its base and binds each Lua name to a static callback. Each
 * callback reads its arguments from the Lua stack, calls the C# object, and returns how many
 * values it pushed back.
 */
using System;
using LuaInterface;

public class Lua_EnhancedScrollerCellViewLuaWrap
{
	public Lua_EnhancedScrollerCellViewLuaWrap()
	{
	}

	public static void Register(LuaState L)
	{
		// Naming the base type lets Lua lookups of members not registered here fall through to the
		// base class bindings; every RegFunction call must sit between BeginClass and EndClass.
		L.BeginClass(typeof(Lua.EnhancedScrollerCellViewLua), typeof(EnhancedUI.EnhancedScroller.EnhancedScrollerCellView), null);
		L.RegFunction("RefreshCellView", new LuaCSFunction(Lua_EnhancedScrollerCellViewLuaWrap.RefreshCellView));
		L.RegFunction("CallCellFunction", new LuaCSFunction(Lua_EnhancedScrollerCellViewLuaWrap.CallCellFunction));
		L.RegFunction("__eq", new LuaCSFunction(Lua_EnhancedScrollerCellViewLuaWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshCellView(IntPtr L)
	{
		int result;
		try
		{
			// A call like cell:RefreshCellView() passes only the instance, so exactly one stack
			// value is required; any other count throws and is turned into a Lua error in the
			// catch.
			ToLua.CheckArgsCount(L, 1);
			Lua.EnhancedScrollerCellViewLua enhancedScrollerCellViewLua = (Lua.EnhancedScrollerCellViewLua)ToLua.CheckObject<Lua.EnhancedScrollerCellViewLua>(L, 1);
			enhancedScrollerCellViewLua.RefreshCellView();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallCellFunction(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Lua.EnhancedScrollerCellViewLua enhancedScrollerCellViewLua = (Lua.EnhancedScrollerCellViewLua)ToLua.CheckObject<Lua.EnhancedScrollerCellViewLua>(L, 1);
			string text = ToLua.CheckString(L, 2);
			enhancedScrollerCellViewLua.CallCellFunction(text);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object object2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses Unity's overloaded == on UnityEngine.Object, so a destroyed object compares
			// equal to nil.
			bool b = obj == object2;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
