/*
 * Exposes the DataObject type to Lua through ToLua. Register declares the class with its
 * functions, its `New` constructor and its `DBType` property. Each callback reads its arguments
 * from the Lua stack, calls the object and pushes any result. It returns the number of values
 * pushed, or hands any exception to toluaL_exception.
 */
using System;
using LuaInterface;

public class LocalPersistences_DataObjectWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LocalPersistences.DataObject), typeof(System.Object), null);
		L.RegFunction("GetDataType", GetDataType);
		L.RegFunction("Read", Read);
		L.RegFunction("Write", Write);
		L.RegFunction("New", _CreateLocalPersistences_DataObject);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("DBType", get_DBType, set_DBType);
		L.EndClass();
	}

	/// <summary>
	/// Native code calls these methods through function pointers, and this attribute lets AOT
	/// builds such as IL2CPP emit the callback.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateLocalPersistences_DataObject(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			LocalPersistences.DataObject obj = new LocalPersistences.DataObject();
			ToLua.PushObject(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDataType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// GetDataType is static, so the Lua call passes no instance and the count is 0.
			string o = LocalPersistences.DataObject.GetDataType();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Read(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Stack slot 1 is the instance, as Lua's colon call passes self, and slot 2 is the
			// RawFile.
			LocalPersistences.DataObject obj = (LocalPersistences.DataObject)ToLua.CheckObject<LocalPersistences.DataObject>(L, 1);
			ConfigData.RawFile arg0 = (ConfigData.RawFile)ToLua.CheckObject<ConfigData.RawFile>(L, 2);
			obj.Read(arg0);
			// Returning 0 tells Lua that no values were pushed.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Write(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LocalPersistences.DataObject obj = (LocalPersistences.DataObject)ToLua.CheckObject<LocalPersistences.DataObject>(L, 1);
			ConfigData.RawFile arg0 = (ConfigData.RawFile)ToLua.CheckObject<ConfigData.RawFile>(L, 2);
			obj.Write(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DBType(IntPtr L)
	{
		// `o` is declared outside the try so that the catch can pass it on and toluaL_exception
		// can report indexing a nil value.
		object o = null;

		try
		{
			// ToObject does not check the type, so a nil self becomes null and fails on the
			// property access.
			o = ToLua.ToObject(L, 1);
			LocalPersistences.DataObject obj = (LocalPersistences.DataObject)o;
			string ret = obj.DBType;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DBType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DBType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LocalPersistences.DataObject obj = (LocalPersistences.DataObject)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.DBType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DBType on a nil value");
		}
	}
}
