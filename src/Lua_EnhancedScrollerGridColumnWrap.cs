/*
 * Binds the grid column type to Lua as a subclass of the Lua cell view, adding equality, string
 * conversion and a read/write Cells property. RegVar registers the property's accessors as a pair:
 * the getter pushes one value and the setter pushes none.
 */
using System;
using LuaInterface;

public class Lua_EnhancedScrollerGridColumnWrap
{
	public Lua_EnhancedScrollerGridColumnWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Lua.EnhancedScrollerGridColumn), typeof(Lua.EnhancedScrollerCellViewLua), null);
		L.RegFunction("__eq", new LuaCSFunction(Lua_EnhancedScrollerGridColumnWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("Cells", new LuaCSFunction(Lua_EnhancedScrollerGridColumnWrap.get_Cells), new LuaCSFunction(Lua_EnhancedScrollerGridColumnWrap.set_Cells));
		L.EndClass();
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
	private static int get_Cells(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Unlike the method bindings, these accessors check neither argument count nor
			// receiver type. A nil receiver gives null here, and the cast or member access then
			// throws inside the try.
			obj = ToLua.ToObject(L, 1);
			Lua.EnhancedScrollerGridColumn enhancedScrollerGridColumn = (Lua.EnhancedScrollerGridColumn)obj;
			Lua.EnhancedScrollerCellViewLua[] cells = enhancedScrollerGridColumn.Cells;
			// The whole array reaches Lua as one pushed value, not spread across the stack.
			ToLua.Push(L, (object[])cells);
			result = 1;
		}
		catch (Exception e)
		{
			// Passing the receiver along with a nil-index message lets the error describe indexing
			// a nil value rather than reporting a bare exception.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Cells on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Cells(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lua.EnhancedScrollerGridColumn enhancedScrollerGridColumn = (Lua.EnhancedScrollerGridColumn)obj;
			// Stack slot 2 holds the value assigned in Lua and is read as an array of cell views;
			// a value that cannot be converted throws.
			Lua.EnhancedScrollerCellViewLua[] value = ToLua.CheckObjectArray<Lua.EnhancedScrollerCellViewLua>(L, 2);
			enhancedScrollerGridColumn.Cells = value;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Cells on a nil value");
		}
		return result;
	}
}
