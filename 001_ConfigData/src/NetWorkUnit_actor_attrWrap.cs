using System;
using LuaInterface;

/// <summary>
/// Registers NetWorkUnit.actor_attr under NetWorkUnit.creature_attr, so Lua reaches the attribute accessors the
/// base classes bind.
/// </summary>
public class NetWorkUnit_actor_attrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(NetWorkUnit.actor_attr), typeof(NetWorkUnit.creature_attr));
		L.EndClass();
	}
}
