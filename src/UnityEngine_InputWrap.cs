/// <summary>
/// Registers an Input static library in Lua, adding no members.
/// </summary>
public class UnityEngine_InputWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("Input");
		L.EndStaticLibs();
	}
}
