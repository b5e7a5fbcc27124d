public class Helpers_DeviceHelperWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("DeviceHelper");
		L.EndStaticLibs();
	}
}
