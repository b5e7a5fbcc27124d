public class JavaProxyCompoentWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(JavaProxyCompoent), typeof(UnityEngine.MonoBehaviour), null);
		L.EndClass();
	}
}
