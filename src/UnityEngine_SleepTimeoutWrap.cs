/// <summary>
/// Registers a SleepTimeout static library in Lua, adding no members.
/// </summary>
public class UnityEngine_SleepTimeoutWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("SleepTimeout");
		L.EndStaticLibs();
	}
}
