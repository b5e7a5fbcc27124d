public class Framework_EffectInterfaceWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("EffectInterface");
		L.EndStaticLibs();
	}
}
