using System;
using LuaInterface;

/// <summary>
/// Registers NetWorkUnit.monster_attr under NetWorkUnit.creature_attr, so Lua reaches the attribute accessors the
/// base classes bind.
/// </summary>
public class NetWorkUnit_monster_attrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(NetWorkUnit.monster_attr), typeof(NetWorkUnit.creature_attr));
		L.EndClass();
	}
}
