public class VELNOZO_BagScrollViewWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(VELNOZO.BagScrollView), typeof(VELNOZO.BaseScrollView), null);
		L.EndClass();
	}
}
