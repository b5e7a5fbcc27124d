/// <summary>
/// Registers an empty Lua static library named CastHelper, with no functions.
/// </summary>
public class Lua_CastHelperWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("CastHelper");
		L.EndStaticLibs();
	}
}
