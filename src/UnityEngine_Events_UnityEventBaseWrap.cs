/// <summary>
/// Registers UnityEventBase for Lua under System.Object, adding no members.
/// </summary>
public class UnityEngine_Events_UnityEventBaseWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Events.UnityEventBase), typeof(System.Object), null);
		L.EndClass();
	}
}
