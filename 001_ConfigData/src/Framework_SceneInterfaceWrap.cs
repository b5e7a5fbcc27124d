public class Framework_SceneInterfaceWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("SceneInterface");
		L.EndStaticLibs();
	}
}
