public class Lua_TimerManagerBaseWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Lua.TimerManagerBase), typeof(UnityEngine.MonoBehaviour), null);
		L.EndClass();
	}
}
