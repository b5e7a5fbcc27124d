/// <summary>
/// Registers a RenderSettings static library in Lua, adding no members.
/// </summary>
public class UnityEngine_RenderSettingsWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("RenderSettings");
		L.EndStaticLibs();
	}
}
