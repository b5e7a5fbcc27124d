public class Lua_VELNOZOWindowLua3DViewWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Lua.VELNOZOWindowLua3DView), typeof(Lua.VELNOZOWindowLua), null);
		L.EndClass();
	}
}
