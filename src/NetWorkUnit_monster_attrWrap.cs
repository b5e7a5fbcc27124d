/*
 * Exposes NetWorkUnit.monster_attr to Lua as a subclass of creature_attr, with a New constructor
 * and string conversion.
 */
using System;
using LuaInterface;

public class NetWorkUnit_monster_attrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(NetWorkUnit.monster_attr), typeof(NetWorkUnit.creature_attr), null);
		L.RegFunction("New", _CreateNetWorkUnit_monster_attr);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateNetWorkUnit_monster_attr(IntPtr L)
	{
		try
		{
			// New takes no arguments, so any extra argument from Lua raises an error and no object
			// is made.
			ToLua.CheckArgsCount(L, 0);
			NetWorkUnit.monster_attr obj = new NetWorkUnit.monster_attr();
			ToLua.PushObject(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			// Any C# exception becomes a Lua error here instead of unwinding into native code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
