/*
 * Registers creature_attr with Lua with entity_attr as its base, binding only a constructor and
 * __tostring; actor_attr names this class as its own base.
 */
using System;
using LuaInterface;

public class NetWorkUnit_creature_attrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(NetWorkUnit.creature_attr), typeof(NetWorkUnit.entity_attr), null);
		L.RegFunction("New", _CreateNetWorkUnit_creature_attr);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateNetWorkUnit_creature_attr(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// New runs the parameterless constructor and returns the object as one result.
			NetWorkUnit.creature_attr obj = new NetWorkUnit.creature_attr();
			ToLua.PushObject(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
