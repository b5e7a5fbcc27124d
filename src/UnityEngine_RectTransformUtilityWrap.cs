/// <summary>
/// Registers a RectTransformUtility static library in Lua, adding no members.
/// </summary>
public class UnityEngine_RectTransformUtilityWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("RectTransformUtility");
		L.EndStaticLibs();
	}
}
