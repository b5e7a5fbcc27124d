using System;
using LuaInterface;

/// <summary>
/// Registers NetWorkUnit.creature_attr under NetWorkUnit.entity_attr, so Lua reaches the attribute accessors the
/// base classes bind.
/// </summary>
public class NetWorkUnit_creature_attrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(NetWorkUnit.creature_attr), typeof(NetWorkUnit.entity_attr));
		L.EndClass();
	}
}
