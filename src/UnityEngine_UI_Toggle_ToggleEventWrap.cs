/// <summary>
/// Registers Toggle.ToggleEvent with Lua under UnityEvent&lt;bool&gt;, adding no members.
/// </summary>
public class UnityEngine_UI_Toggle_ToggleEventWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.Toggle.ToggleEvent), typeof(UnityEngine.Events.UnityEvent<bool>), null);
		L.EndClass();
	}
}
