public class Framework_SkillInterfaceWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("SkillInterface");
		L.EndStaticLibs();
	}
}
