/*
 * Exposes NetWorkUnit.EntityAttribute to Lua as a class deriving from
 * NetWorkUnit.NetAttributeBase, adding a zero-argument constructor, OnRecycle and string
 * conversion.
 */
using System;
using LuaInterface;

public class NetWorkUnit_EntityAttributeWrap
{
	public static void Register(LuaState L)
	{
		// Passing the base type lets Lua instances also reach the members registered for
		// NetAttributeBase.
		L.BeginClass(typeof(NetWorkUnit.EntityAttribute), typeof(NetWorkUnit.NetAttributeBase), (Type)null);
		L.RegFunction("OnRecycle", new LuaCSFunction(OnRecycle));
		L.RegFunction("New", new LuaCSFunction(_CreateNetWorkUnit_EntityAttribute));
		// __tostring lets Lua's tostring print the object through ToLua's string conversion.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateNetWorkUnit_EntityAttribute(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// New accepts no arguments; any argument raises a Lua error instead of being ignored.
			if (num == 0)
			{
				NetWorkUnit.EntityAttribute obj = new NetWorkUnit.EntityAttribute();
				ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NetWorkUnit.EntityAttribute.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnRecycle(IntPtr L)
	{
		int result;
		try
		{
			// Called as attr:OnRecycle() from Lua, so the instance itself is the single required
			// argument at slot 1.
			ToLua.CheckArgsCount(L, 1);
			NetWorkUnit.EntityAttribute entityAttribute = (NetWorkUnit.EntityAttribute)ToLua.CheckObject<NetWorkUnit.EntityAttribute>(L, 1);
			entityAttribute.OnRecycle();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
