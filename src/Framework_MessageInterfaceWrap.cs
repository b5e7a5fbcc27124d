/// <summary>
/// Registers an empty static Lua table named MessageInterface, with no functions.
/// </summary>
public class Framework_MessageInterfaceWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("MessageInterface");
		L.EndStaticLibs();
	}
}
