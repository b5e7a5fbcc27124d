/// <summary>
/// Registers GraphicRaycaster with Lua under BaseRaycaster, exposing no members of its own.
/// </summary>
public class UnityEngine_UI_GraphicRaycasterWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.GraphicRaycaster), typeof(UnityEngine.EventSystems.BaseRaycaster), null);
		L.EndClass();
	}
}
