public class ApplicationStateControllerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(ApplicationStateController), typeof(UnityEngine.MonoBehaviour), null);
		L.EndClass();
	}
}
