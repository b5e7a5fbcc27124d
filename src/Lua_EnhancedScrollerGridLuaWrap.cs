/*
 * Binds the grid scroller type to Lua, inheriting from the Lua scroller binding. It exposes two
 * cell-view lookups, equality, string conversion and an integer Columns property. The lookups take
 * the grid as the first stack value, convert their numeric arguments to int and push the resulting
 * Unity object back. The Columns getter and setter skip the argument-count check and report
 * failures through the nil-index error path.
 */
using System;
using LuaInterface;

public class Lua_EnhancedScrollerGridLuaWrap
{
	public Lua_EnhancedScrollerGridLuaWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Lua.EnhancedScrollerGridLua), typeof(Lua.EnhancedScrollerLua), null);
		L.RegFunction("GetActiveCellView", new LuaCSFunction(Lua_EnhancedScrollerGridLuaWrap.GetActiveCellView));
		L.RegFunction("GetCellView", new LuaCSFunction(Lua_EnhancedScrollerGridLuaWrap.GetCellView));
		L.RegFunction("__eq", new LuaCSFunction(Lua_EnhancedScrollerGridLuaWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("Columns", new LuaCSFunction(Lua_EnhancedScrollerGridLuaWrap.get_Columns), new LuaCSFunction(Lua_EnhancedScrollerGridLuaWrap.set_Columns));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetActiveCellView(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Lua.EnhancedScrollerGridLua enhancedScrollerGridLua = (Lua.EnhancedScrollerGridLua)ToLua.CheckObject<Lua.EnhancedScrollerGridLua>(L, 1);
			// luaL_checknumber raises a Lua error for non-numbers and returns a double. The cast
			// truncates toward zero, so 3.9 becomes index 3 and -0.5 becomes 0.
			int dataIndex = (int)LuaDLL.luaL_checknumber(L, 2);
			Lua.EnhancedScrollerCellViewLua activeCellView = enhancedScrollerGridLua.GetActiveCellView(dataIndex);
			// The cast selects ToLua's UnityEngine.Object push overload for the returned view.
			ToLua.Push(L, (UnityEngine.Object)activeCellView);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCellView(IntPtr L)
	{
		int result;
		try
		{
			// The four stack values, in order, are the grid, the scroller asking for the view, the
			// data index and the cell index.
			ToLua.CheckArgsCount(L, 4);
			Lua.EnhancedScrollerGridLua enhancedScrollerGridLua = (Lua.EnhancedScrollerGridLua)ToLua.CheckObject<Lua.EnhancedScrollerGridLua>(L, 1);
			EnhancedUI.EnhancedScroller.EnhancedScroller scroller = (EnhancedUI.EnhancedScroller.EnhancedScroller)ToLua.CheckObject<EnhancedUI.EnhancedScroller.EnhancedScroller>(L, 2);
			int dataIndex = (int)LuaDLL.luaL_checknumber(L, 3);
			int cellIndex = (int)LuaDLL.luaL_checknumber(L, 4);
			EnhancedUI.EnhancedScroller.EnhancedScrollerCellView cellView = enhancedScrollerGridLua.GetCellView(scroller, dataIndex, cellIndex);
			// Like GetActiveCellView, the result is pushed as a UnityEngine.Object, here widened
			// from the base cell view type that GetCellView returns.
			ToLua.Push(L, (UnityEngine.Object)cellView);
			result = 1;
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
			// This is the same Unity equality as the other bindings, so a destroyed grid equals
			// nil.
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Columns(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lua.EnhancedScrollerGridLua enhancedScrollerGridLua = (Lua.EnhancedScrollerGridLua)obj;
			int columns = enhancedScrollerGridLua.Columns;
			// The value is pushed as a Lua integer, so scripts read a whole number.
			LuaDLL.lua_pushinteger(L, columns);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Columns on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Columns(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lua.EnhancedScrollerGridLua enhancedScrollerGridLua = (Lua.EnhancedScrollerGridLua)obj;
			// This uses the same truncation as the lookups, so assigning 2.5 stores 2 columns, and
			// a non-number raises an error before anything is assigned.
			int columns = (int)LuaDLL.luaL_checknumber(L, 2);
			enhancedScrollerGridLua.Columns = columns;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Columns on a nil value");
		}
		return result;
	}
}
