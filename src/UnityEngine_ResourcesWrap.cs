/// <summary>
/// Registers a Resources static library in Lua, adding no members.
/// </summary>
public class UnityEngine_ResourcesWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("Resources");
		L.EndStaticLibs();
	}
}
