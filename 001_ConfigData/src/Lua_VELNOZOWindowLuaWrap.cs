public class Lua_VELNOZOWindowLuaWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Lua.VELNOZOWindowLua), typeof(UnityEngine.MonoBehaviour), null);
		L.EndClass();
	}
}
