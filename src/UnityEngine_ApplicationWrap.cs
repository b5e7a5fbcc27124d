/// <summary>
/// Registers an Application static library in Lua, adding no members.
/// </summary>
public class UnityEngine_ApplicationWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("Application");
		L.EndStaticLibs();
	}
}
