public class Common_FileHelperWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("FileHelper");
		L.EndStaticLibs();
	}
}
