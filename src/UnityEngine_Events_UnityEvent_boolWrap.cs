/// <summary>
/// Registers UnityEvent&lt;bool&gt; for Lua under the name UnityEvent_bool, adding no members.
/// </summary>
public class UnityEngine_Events_UnityEvent_boolWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Events.UnityEvent<bool>), typeof(System.Object), "UnityEvent_bool");
		L.EndClass();
	}
}
