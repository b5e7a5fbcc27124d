public class Framework_ApplicationInterfaceWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("ApplicationInterface");
		L.EndStaticLibs();
	}
}
