public class ActionSystem_ActionEvalInterfaceWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("ActionEvalInterface");
		L.EndStaticLibs();
	}
}
