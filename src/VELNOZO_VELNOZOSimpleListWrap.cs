/*
 * Binds VELNOZOSimpleList into tolua as a MonoBehaviour subclass so Lua can set a list's item
 * count, refresh one entry, or set the count while attaching a VELNOZOWindowLua. Each callback
 * enforces an exact argument count, type-checks the list in slot 1, truncates numeric arguments to
 * int and forwards them. A failure in any step, or in the list's own code, comes back to Lua as an
 * error via toluaL_exception.
 */
using System;
using VELNOZO;
using LuaInterface;

/// <summary>
/// Exposes VELNOZOSimpleList to Lua: setting the item count, refreshing a single item, and setting
/// the count together with a window script.
/// </summary>
public class VELNOZO_VELNOZOSimpleListWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::VELNOZO.VELNOZOSimpleList), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("SetListData", new LuaCSFunction(VELNOZO_VELNOZOSimpleListWrap.SetListData));
		L.RegFunction("RefreshItem", new LuaCSFunction(VELNOZO_VELNOZOSimpleListWrap.RefreshItem));
		L.RegFunction("SetListDataAndWinlua", new LuaCSFunction(VELNOZO_VELNOZOSimpleListWrap.SetListDataAndWinlua));
		// __eq and __tostring are the metamethods Lua uses for == and tostring on list userdata.
		L.RegFunction("__eq", new LuaCSFunction(VELNOZO_VELNOZOSimpleListWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetListData(IntPtr L)
	{
		int result;
		try
		{
			// There must be exactly two slots, the list and the count. list:SetListData(5.9)
			// passes 5, and the count is not checked for negatives here.
			ToLua.CheckArgsCount(L, 2);
			VELNOZOSimpleList velnoZoSimpleList = (VELNOZOSimpleList)ToLua.CheckObject<VELNOZOSimpleList>(L, 1);
			int count = (int)LuaDLL.luaL_checknumber(L, 2);
			velnoZoSimpleList.SetListData(count);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshItem(IntPtr L)
	{
		int result;
		try
		{
			// The call must pass exactly the list and an index; a missing or extra argument fails
			// the count check.
			ToLua.CheckArgsCount(L, 2);
			VELNOZOSimpleList velnoZoSimpleList = (VELNOZOSimpleList)ToLua.CheckObject<VELNOZOSimpleList>(L, 1);
			// No range check happens here. The index goes to VELNOZOSimpleList exactly as given.
			int itemIndex = (int)LuaDLL.luaL_checknumber(L, 2);
			velnoZoSimpleList.RefreshItem(itemIndex);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetListDataAndWinlua(IntPtr L)
	{
		int result;
		try
		{
			// Three slots: the list, the count and a VELNOZOWindowLua. Anything else in the third
			// slot fails the type check.
			ToLua.CheckArgsCount(L, 3);
			VELNOZOSimpleList velnoZoSimpleList = (VELNOZOSimpleList)ToLua.CheckObject<VELNOZOSimpleList>(L, 1);
			// The count is truncated toward zero, as in SetListData.
			int count = (int)LuaDLL.luaL_checknumber(L, 2);
			global::Lua.VELNOZOWindowLua winlua = (global::Lua.VELNOZOWindowLua)ToLua.CheckObject<global::Lua.VELNOZOWindowLua>(L, 3);
			velnoZoSimpleList.SetListDataAndWinlua(count, winlua);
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
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == is used, so a destroyed list equals nil and two nils are
			// equal. A non-Unity operand fails the cast and becomes a Lua error.
			bool b = obj == obj2;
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
