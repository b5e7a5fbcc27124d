/// <summary>
/// Registers Button.ButtonClickedEvent with Lua as a UnityEvent subclass, adding no members.
/// </summary>
public class UnityEngine_UI_Button_ButtonClickedEventWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.Button.ButtonClickedEvent), typeof(UnityEngine.Events.UnityEvent), null);
		L.EndClass();
	}
}
