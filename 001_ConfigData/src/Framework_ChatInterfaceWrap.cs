public class Framework_ChatInterfaceWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Framework.ChatInterface), typeof(UnityEngine.MonoBehaviour), null);
		L.EndClass();
	}
}
