public class Framework_OptionInterfaceWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("OptionInterface");
		L.EndStaticLibs();
	}
}
