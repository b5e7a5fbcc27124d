public class Lua_NetworkHelperWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("NetworkHelper");
		L.EndStaticLibs();
	}
}
