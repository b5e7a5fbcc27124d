/// <summary>
/// Registers LayoutGroup with Lua under UIBehaviour, adding no members.
/// </summary>
public class UnityEngine_UI_LayoutGroupWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.LayoutGroup), typeof(UnityEngine.EventSystems.UIBehaviour), null);
		L.EndClass();
	}
}
