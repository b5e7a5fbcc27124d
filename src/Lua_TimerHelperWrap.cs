/// <summary>
/// Registers an empty Lua static library named TimerHelper, with no functions.
/// </summary>
public class Lua_TimerHelperWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("TimerHelper");
		L.EndStaticLibs();
	}
}
