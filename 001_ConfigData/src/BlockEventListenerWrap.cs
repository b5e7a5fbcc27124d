public class BlockEventListenerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(BlockEventListener), typeof(UnityEngine.MonoBehaviour), null);
		L.EndClass();
	}
}
