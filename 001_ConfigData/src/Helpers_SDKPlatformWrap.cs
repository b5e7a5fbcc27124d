public class Helpers_SDKPlatformWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Helpers.SDKPlatform), typeof(System.Object), null);
		L.EndClass();
	}
}
