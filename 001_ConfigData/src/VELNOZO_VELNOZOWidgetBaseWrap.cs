public class VELNOZO_VELNOZOWidgetBaseWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(VELNOZO.VELNOZOWidgetBase), typeof(UnityEngine.MonoBehaviour), null);
		L.EndClass();
	}
}
