using System;
using LuaInterface;

/// <summary>
/// Registers NetWorkUnit.entity_attr under NetWorkUnit.EntityAttribute, so Lua reaches the attribute accessors the
/// base classes bind, and the handle an entity made from Lua is known by.
/// </summary>
public class NetWorkUnit_entity_attrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(NetWorkUnit.entity_attr), typeof(NetWorkUnit.EntityAttribute));
		L.RegVar("handle", get_handle, set_handle);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_handle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NetWorkUnit.entity_attr obj = (NetWorkUnit.entity_attr)o;
			long ret = obj.handle;
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index handle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_handle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NetWorkUnit.entity_attr obj = (NetWorkUnit.entity_attr)o;
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			obj.handle = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index handle on a nil value");
		}
	}
}
