public class VELNOZO_VELNOZOListViewWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(VELNOZO.VELNOZOListView), typeof(VELNOZO.VELNOZOListClipper), null);
		L.EndClass();
	}
}
