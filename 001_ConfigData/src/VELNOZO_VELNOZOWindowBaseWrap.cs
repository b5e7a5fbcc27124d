public class VELNOZO_VELNOZOWindowBaseWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(VELNOZO.VELNOZOWindowBase), typeof(UnityEngine.MonoBehaviour), null);
		L.EndClass();
	}
}
