/*
 * Exposes BagSlotItemCell to Lua through ToLua. Register declares the class with MonoBehaviour as
 * its base, then binds GetGirdItemList, equality, string conversion and a read-write cellIndex
 * property. Each static callback reads its arguments from the Lua stack, calls into the cell and
 * pushes any result. Each callback turns a thrown exception into a Lua error through
 * toluaL_exception.
 */
using System;
using LuaInterface;
using UnityEngine;

public class VELNOZO_BagSlotItemCellWrap
{
	public static void Register(LuaState L)
	{
				L.BeginClass(typeof(VELNOZO.BagSlotItemCell), typeof(MonoBehaviour));
				L.RegFunction("GetGirdItemList", VELNOZO_BagSlotItemCellWrap.GetGirdItemList);
				L.RegFunction("__eq", VELNOZO_BagSlotItemCellWrap.op_Equality);
				L.RegFunction("__tostring", ToLua.op_ToString);
				L.RegVar("cellIndex", new LuaCSFunction(VELNOZO_BagSlotItemCellWrap.get_cellIndex), new LuaCSFunction(VELNOZO_BagSlotItemCellWrap.set_cellIndex));
				L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetGirdItemList(IntPtr L)
	{
		int result;
		try
		{
			// Exactly one argument is accepted: the cell itself, which a Lua colon call supplies.
			ToLua.CheckArgsCount(L, 1);
			VELNOZO.BagSlotItemCell bagSlotItemCell = (VELNOZO.BagSlotItemCell)ToLua.CheckObject<VELNOZO.BagSlotItemCell>(L, 1);
			System.Collections.Generic.List<VELNOZO.BagGridItem> o = bagSlotItemCell.GetGirdItemList();
			// Returns 1 because exactly one value, the list, was pushed.
			ToLua.PushSealed<System.Collections.Generic.List<VELNOZO.BagGridItem>>(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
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
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			// Both operands are cast to UnityEngine.Object, so == is Unity's overload, under which
			// a destroyed object compares equal to null.
			UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = lhs == rhs;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cellIndex(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			VELNOZO.BagSlotItemCell bagSlotItemCell = (VELNOZO.BagSlotItemCell)obj;
			int i = bagSlotItemCell.cellIndex;
			LuaDLL.lua_pushinteger(L, i);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index cellIndex on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cellIndex(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			VELNOZO.BagSlotItemCell bagSlotItemCell = (VELNOZO.BagSlotItemCell)obj;
			// luaL_checknumber yields a double, and the cast truncates toward zero: 3.7 becomes 3.
			int cellIndex = (int)LuaDLL.luaL_checknumber(L, 2);
			bagSlotItemCell.cellIndex = cellIndex;
			// The setter pushes nothing onto the Lua stack, so it reports zero results.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index cellIndex on a nil value");
		}
		return result;
	}
}
