/// <summary>
/// Registers UnityEvent for Lua under System.Object, adding no members.
/// </summary>
public class UnityEngine_Events_UnityEventWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Events.UnityEvent), typeof(System.Object), null);
		L.EndClass();
	}
}
