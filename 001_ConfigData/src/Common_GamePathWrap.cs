public class Common_GamePathWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("GamePath");
		L.EndStaticLibs();
	}
}
