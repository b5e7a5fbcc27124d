/*
 * Exposes VELNOZOListColumn to Lua with a single lookup method, GetItem, plus equality and string
 * conversion. Registering VELNOZOListItem as its base means column objects also resolve the
 * members defined for list items.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds VELNOZO.VELNOZOListColumn for Lua as a subtype of VELNOZOListItem, so column objects also expose
/// IsDirty and Index.
/// </summary>
public class VELNOZO_VELNOZOListColumnWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(VELNOZO.VELNOZOListColumn), typeof(VELNOZO.VELNOZOListItem));
		L.RegFunction("GetItem", new LuaCSFunction(VELNOZO_VELNOZOListColumnWrap.GetItem));
		L.RegFunction("__eq", new LuaCSFunction(VELNOZO_VELNOZOListColumnWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	/// <summary>
	/// Lua call form column:GetItem(index). The item comes back as one value, which may be nil if
	/// the column returns null.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetItem(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			VELNOZO.VELNOZOListColumn velnoZoListColumn = (VELNOZO.VELNOZOListColumn)ToLua.CheckObject<VELNOZO.VELNOZOListColumn>(L, 1);
			// A fractional index is truncated toward zero, so 1.8 requests item 1.
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			VELNOZO.VELNOZOListItem velnoZoListItem = velnoZoListColumn.GetItem(index);
			ToLua.Push(L, velnoZoListItem);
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
			// Equality uses UnityEngine.Object semantics, so a destroyed column equals nil. A
			// non-Unity operand throws, and the exception becomes a Lua error.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool flag = lhs == obj;
			LuaDLL.lua_pushboolean(L, flag);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
