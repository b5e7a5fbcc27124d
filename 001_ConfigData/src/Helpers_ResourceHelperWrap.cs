public class Helpers_ResourceHelperWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Helpers.ResourceHelper), typeof(System.Object), null);
		L.EndClass();
	}
}
