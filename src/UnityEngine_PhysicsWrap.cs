/// <summary>
/// Registers a Physics static library in Lua, adding no members.
/// </summary>
public class UnityEngine_PhysicsWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("Physics");
		L.EndStaticLibs();
	}
}
