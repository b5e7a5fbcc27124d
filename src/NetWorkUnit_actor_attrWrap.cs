/*
 * Registers actor_attr with Lua as a subclass of creature_attr, so inherited members resolve up
 * that chain, and binds only a zero-argument New and __tostring.
 */
using System;
using LuaInterface;

public class NetWorkUnit_actor_attrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(NetWorkUnit.actor_attr), typeof(NetWorkUnit.creature_attr), null);
		L.RegFunction("New", _CreateNetWorkUnit_actor_attr);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateNetWorkUnit_actor_attr(IntPtr L)
	{
		try
		{
			// Passing any argument to New fails this check.
			ToLua.CheckArgsCount(L, 0);
			NetWorkUnit.actor_attr obj = new NetWorkUnit.actor_attr();
			ToLua.PushObject(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
