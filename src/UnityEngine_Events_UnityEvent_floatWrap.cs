/// <summary>
/// Registers UnityEvent&lt;float&gt; for Lua under the name UnityEvent_float, adding no members.
/// </summary>
public class UnityEngine_Events_UnityEvent_floatWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Events.UnityEvent<float>), typeof(System.Object), "UnityEvent_float");
		L.EndClass();
	}
}
