public class ActiverBuffMinListWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(ActiverBuffMinList), typeof(UnityEngine.MonoBehaviour), null);
		L.EndClass();
	}
}
