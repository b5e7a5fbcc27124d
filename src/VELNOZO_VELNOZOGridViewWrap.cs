/*
 * Exposes a grid view to Lua through ToLua: Register builds a class table derived from the list
 * view class and binds three methods, an equality metamethod, a string metamethod and the
 * ColumnCount property to the static callbacks below. Each callback reads its arguments from the
 * Lua stack, calls the matching grid view member, pushes any result and returns how many values it
 * pushed. Exceptions are caught and passed to LuaDLL.toluaL_exception.
 */
using System;
using VELNOZO;
using LuaInterface;

/// <summary>
/// Lua bindings for VELNOZOGridView, registered as a subclass of VELNOZOListView so Lua code can also
/// reach the inherited list members.
/// </summary>
public class VELNOZO_VELNOZOGridViewWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar until EndClass goes into this class table, so new bindings
		// must be added before that call.
		L.BeginClass(typeof(VELNOZOGridView), typeof(VELNOZOListView));
		L.RegFunction("GetActiveCell", new LuaCSFunction(VELNOZO_VELNOZOGridViewWrap.GetActiveCell));
		L.RegFunction("GetCell", new LuaCSFunction(VELNOZO_VELNOZOGridViewWrap.GetCell));
		L.RegFunction("MarkCellDirty", new LuaCSFunction(VELNOZO_VELNOZOGridViewWrap.MarkCellDirty));
		L.RegFunction("__eq", new LuaCSFunction(VELNOZO_VELNOZOGridViewWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("ColumnCount", new LuaCSFunction(VELNOZO_VELNOZOGridViewWrap.get_ColumnCount), new LuaCSFunction(VELNOZO_VELNOZOGridViewWrap.set_ColumnCount));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetActiveCell(IntPtr L)
	{
		int result;
		try
		{
			// Exactly three values are required because Lua's colon call passes the grid view
			// itself as argument 1, so a call that omits the boolean fails here before
			// GetActiveCell runs.
			ToLua.CheckArgsCount(L, 3);
			VELNOZOGridView velnoZoGridView = (VELNOZOGridView)ToLua.CheckObject<VELNOZOGridView>(L, 1);
			// The cast truncates toward zero, so 2.7 becomes index 2 and -0.5 becomes 0.
			int num = (int)LuaDLL.luaL_checknumber(L, 2);
			bool flag = LuaDLL.luaL_checkboolean(L, 3);
			VELNOZOListItem velnoZoListItem = velnoZoGridView.GetActiveCell(num, flag);
			ToLua.Push(L, velnoZoListItem);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetCell(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			VELNOZOGridView velnoZoGridView = (VELNOZOGridView)ToLua.CheckObject<VELNOZOGridView>(L, 1);
			int num = (int)LuaDLL.luaL_checknumber(L, 2);
			VELNOZOListItem velnoZoListItem = velnoZoGridView.GetCell(num);
			ToLua.Push(L, velnoZoListItem);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int MarkCellDirty(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			VELNOZOGridView velnoZoGridView = (VELNOZOGridView)ToLua.CheckObject<VELNOZOGridView>(L, 1);
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			velnoZoGridView.MarkCellDirty(index);
			// Nothing is pushed, so the Lua call returns no values.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Both sides are typed as UnityEngine.Object, so Unity's overloaded == decides
			// equality and a destroyed object compares equal to null. An argument that is not a
			// Unity object fails the cast and is handled by the catch.
			bool value = x == y;
			LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_ColumnCount(IntPtr L)
	{
		int result;
		object o = null;
		try
		{
			// Property accessors skip CheckArgsCount and CheckObject. A nil receiver casts to
			// null, the property read then throws, and the catch reports it with the ColumnCount
			// message.
			o = ToLua.ToObject(L, 1);
			VELNOZOGridView velnoZoGridView = (VELNOZOGridView)o;
			int columnCount = velnoZoGridView.ColumnCount;
			LuaDLL.lua_pushinteger(L, columnCount);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index ColumnCount on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_ColumnCount(IntPtr L)
	{
		int result;
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZOGridView velnoZoGridView = (VELNOZOGridView)o;
			int columnCount = (int)LuaDLL.luaL_checknumber(L, 2);
			velnoZoGridView.ColumnCount = columnCount;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index ColumnCount on a nil value");
		}
		return result;
	}
}
