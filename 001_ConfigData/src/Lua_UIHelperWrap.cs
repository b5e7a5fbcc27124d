public class Lua_UIHelperWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("UIHelper");
		L.EndStaticLibs();
	}
}
