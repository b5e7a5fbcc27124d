using System;
using LuaInterface;

/// <summary>
/// Registers NetWorkUnit.entity_attr under NetWorkUnit.EntityAttribute, so Lua reaches the attribute accessors the
/// base classes bind.
/// </summary>
public class NetWorkUnit_entity_attrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(NetWorkUnit.entity_attr), typeof(NetWorkUnit.EntityAttribute));
		L.EndClass();
	}
}
