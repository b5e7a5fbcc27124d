/// <summary>
/// Registers a QualitySettings static library in Lua, adding no members.
/// </summary>
public class UnityEngine_QualitySettingsWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("QualitySettings");
		L.EndStaticLibs();
	}
}
