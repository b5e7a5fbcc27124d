public class VELNOZO_BaseScrollViewWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(VELNOZO.BaseScrollView), typeof(UnityEngine.MonoBehaviour), null);
		L.EndClass();
	}
}
