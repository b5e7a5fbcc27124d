public class Framework_GameInterfaceWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Framework.GameInterface), typeof(System.Object), null);
		L.EndClass();
	}
}
