public class Framework_HUDInterfaceWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("HUDInterface");
		L.EndStaticLibs();
	}
}
