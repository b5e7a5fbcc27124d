public class VELNOZO_UIMapSystem_UIAreaMapItemWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(VELNOZO.UIMapSystem.UIAreaMapItem), typeof(UnityEngine.MonoBehaviour), null);
		L.EndClass();
	}
}
