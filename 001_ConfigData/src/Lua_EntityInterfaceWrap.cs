public class Lua_EntityInterfaceWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("EntityInterface");
		L.EndStaticLibs();
	}
}
