/*
 * Exposes VELNOZOListView to Lua, under VELNOZOListClipper as its base, with its two item handlers
 * as callable methods and its two callback fields as readable and writable properties. Lua can
 * thus assign the delegates and also invoke the handlers directly with a RectTransform and an
 * index. Each function checks its arguments, forwards to the C# object and reports any exception
 * as a Lua error.
 */
using System;
using LuaInterface;

public class VELNOZO_VELNOZOListViewWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(VELNOZO.VELNOZOListView), typeof(VELNOZO.VELNOZOListClipper), null);
		L.RegFunction("OnItemClipped", OnItemClipped);
		L.RegFunction("OnItemRefresh", OnItemRefresh);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("onItemClipped", get_onItemClipped, set_onItemClipped);
		L.RegVar("onItemRefresh", get_onItemRefresh, set_onItemRefresh);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnItemClipped(IntPtr L)
	{
		try
		{
			// Expects the list view, a RectTransform, a number and a boolean in that order; the
			// number is truncated to int, so 3.9 arrives as 3.
			ToLua.CheckArgsCount(L, 4);
			VELNOZO.VELNOZOListView obj = (VELNOZO.VELNOZOListView)ToLua.CheckObject<VELNOZO.VELNOZOListView>(L, 1);
			UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
			obj.OnItemClipped(arg0, arg1, arg2);
			// Returns 0 because the handler is void and nothing is pushed back to Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnItemRefresh(IntPtr L)
	{
		try
		{
			// Same as OnItemClipped without the trailing boolean: list view, RectTransform, index.
			ToLua.CheckArgsCount(L, 3);
			VELNOZO.VELNOZOListView obj = (VELNOZO.VELNOZOListView)ToLua.CheckObject<VELNOZO.VELNOZOListView>(L, 1);
			UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.OnItemRefresh(arg0, arg1);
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
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onItemClipped(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to the error report along with a
		// message naming the field.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOListView obj = (VELNOZO.VELNOZOListView)o;
			VELNOZO.VELNOZOListView.OnItemClippedDelegate ret = obj.onItemClipped;
			// Pushes whatever delegate the field holds as the single result.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onItemClipped on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onItemRefresh(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOListView obj = (VELNOZO.VELNOZOListView)o;
			VELNOZO.VELNOZOListView.OnItemRefreshDelegate ret = obj.onItemRefresh;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onItemRefresh on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onItemClipped(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOListView obj = (VELNOZO.VELNOZOListView)o;
			// CheckDelegate converts argument 2 to the delegate type; the plain assignment
			// replaces any handler set before instead of adding to it.
			VELNOZO.VELNOZOListView.OnItemClippedDelegate arg0 = (VELNOZO.VELNOZOListView.OnItemClippedDelegate)ToLua.CheckDelegate<VELNOZO.VELNOZOListView.OnItemClippedDelegate>(L, 2);
			obj.onItemClipped = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onItemClipped on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onItemRefresh(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOListView obj = (VELNOZO.VELNOZOListView)o;
			// Like set_onItemClipped: the field is overwritten, not combined.
			VELNOZO.VELNOZOListView.OnItemRefreshDelegate arg0 = (VELNOZO.VELNOZOListView.OnItemRefreshDelegate)ToLua.CheckDelegate<VELNOZO.VELNOZOListView.OnItemRefreshDelegate>(L, 2);
			obj.onItemRefresh = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onItemRefresh on a nil value");
		}
	}
}
