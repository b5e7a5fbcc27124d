public class Helpers_MapHelperWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("MapHelper");
		L.EndStaticLibs();
	}
}
