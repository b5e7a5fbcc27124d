public class AppDataModelWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("AppDataModel");
		L.EndStaticLibs();
	}
}
