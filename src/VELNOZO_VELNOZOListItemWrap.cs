/*
 * Makes VELNOZOListItem's dirty flag and row index readable and writable from Lua, stacked on the
 * VELNOZOWidgetBase binding so widget members still resolve. Each accessor takes the item from
 * stack slot 1. Setters also validate the value in slot 2 before assigning it, so an invalid value
 * leaves the item untouched.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds VELNOZO.VELNOZOListItem for Lua on top of VELNOZOWidgetBase, adding the dirty flag and row
/// index.
/// </summary>
public class VELNOZO_VELNOZOListItemWrap
{
	public static void Register(LuaState L)
	{
		// VELNOZOWidgetBase has to be registered as a class for this base link to resolve, or
		// inherited lookups will not reach widget members.
		L.BeginClass(typeof(VELNOZO.VELNOZOListItem), typeof(VELNOZO.VELNOZOWidgetBase));
		L.RegFunction("__eq", new LuaCSFunction(VELNOZO_VELNOZOListItemWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("IsDirty", new LuaCSFunction(VELNOZO_VELNOZOListItemWrap.get_IsDirty), new LuaCSFunction(VELNOZO_VELNOZOListItemWrap.set_IsDirty));
		L.RegVar("Index", new LuaCSFunction(VELNOZO_VELNOZOListItemWrap.get_Index), new LuaCSFunction(VELNOZO_VELNOZOListItemWrap.set_Index));
		L.EndClass();
	}

	/// <summary>
	/// A destroyed item compares equal to nil here because Unity's == operator is used. Operands
	/// that are not UnityEngine.Object make the cast throw, and the exception is reported to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsDirty(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Nothing checks the type in slot 1. A wrong type fails at the cast, and a nil fails
			// when the property is read.
			obj = ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOListItem velnoZoListItem = (VELNOZO.VELNOZOListItem)obj;
			bool isDirty = velnoZoListItem.IsDirty;
			LuaDLL.lua_pushboolean(L, isDirty);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsDirty on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Index(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOListItem velnoZoListItem = (VELNOZO.VELNOZOListItem)obj;
			int index = velnoZoListItem.Index;
			// The index is pushed as a Lua integer, so a stored 4 reads back as 4 rather than 4.0.
			LuaDLL.lua_pushinteger(L, index);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Index on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsDirty(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOListItem velnoZoListItem = (VELNOZO.VELNOZOListItem)obj;
			// Only true or false are accepted. Any other Lua value raises an error before IsDirty
			// is written.
			bool isDirty = LuaDLL.luaL_checkboolean(L, 2);
			velnoZoListItem.IsDirty = isDirty;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsDirty on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Index(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOListItem velnoZoListItem = (VELNOZO.VELNOZOListItem)obj;
			// The number is truncated toward zero before storing, so assigning 7.6 stores 7 and a
			// later read of Index returns 7.
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			velnoZoListItem.Index = index;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Index on a nil value");
		}
		return result;
	}
}
