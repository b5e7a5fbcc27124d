/*
 * Binds Lua.VELNOZOWindowLua, a MonoBehaviour, as a Lua class. It has the methods Show, Close,
 * GetLuaTable and Call, which take the window as their first argument, plus Unity-style equality,
 * string conversion and a read-write LuaTableName field. The method wrappers check the receiver's
 * type. The field accessors only cast it and report any failure with a message about a nil value.
 */
using System;
using LuaInterface;

public class Lua_VELNOZOWindowLuaWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Lua.VELNOZOWindowLua), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("Show", Show);
		L.RegFunction("Close", Close);
		L.RegFunction("GetLuaTable", GetLuaTable);
		L.RegFunction("Call", Call);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("LuaTableName", get_LuaTableName, set_LuaTableName);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Show(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Lua.VELNOZOWindowLua obj = (Lua.VELNOZOWindowLua)ToLua.CheckObject<Lua.VELNOZOWindowLua>(L, 1);
			obj.Show();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Close(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Lua.VELNOZOWindowLua obj = (Lua.VELNOZOWindowLua)ToLua.CheckObject<Lua.VELNOZOWindowLua>(L, 1);
			obj.Close();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLuaTable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Lua.VELNOZOWindowLua obj = (Lua.VELNOZOWindowLua)ToLua.CheckObject<Lua.VELNOZOWindowLua>(L, 1);
			LuaInterface.LuaTable o = obj.GetLuaTable();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Call(IntPtr L)
	{
		try
		{
			// Call takes any number of arguments: position 1 is the window, position 2 the name,
			// and count minus two values starting at position 3 go into the array. For example,
			// w:Call("Refresh", 1, "a") gives a top of 4 and an array of two values.
			int count = LuaDLL.lua_gettop(L);
			Lua.VELNOZOWindowLua obj = (Lua.VELNOZOWindowLua)ToLua.CheckObject<Lua.VELNOZOWindowLua>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			object[] arg1 = ToLua.ToParamsObject(L, 3, count - 2);
			obj.Call(arg0, arg1);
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
			// Unity's == treats a destroyed window as equal to nil.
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
	static int get_LuaTableName(IntPtr L)
	{
		// Declared outside the try so the handler can pass the receiver, which may be null, along
		// with the error.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Lua.VELNOZOWindowLua obj = (Lua.VELNOZOWindowLua)o;
			string ret = obj.LuaTableName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LuaTableName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LuaTableName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Lua.VELNOZOWindowLua obj = (Lua.VELNOZOWindowLua)o;
			// The new value is checked as a string before the field is assigned.
			string arg0 = ToLua.CheckString(L, 2);
			obj.LuaTableName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LuaTableName on a nil value");
		}
	}
}
