public class NonBlockEventListenerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(NonBlockEventListener), typeof(UnityEngine.MonoBehaviour), null);
		L.EndClass();
	}
}
