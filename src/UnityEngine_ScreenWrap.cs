/// <summary>
/// Registers a Screen static library in Lua, adding no members.
/// </summary>
public class UnityEngine_ScreenWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("Screen");
		L.EndStaticLibs();
	}
}
