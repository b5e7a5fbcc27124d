public class SceneDefaultWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("SceneDefault");
		L.EndStaticLibs();
	}
}
