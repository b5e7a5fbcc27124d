/// <summary>
/// Registers GridLayoutGroup with Lua under LayoutGroup, adding no members.
/// </summary>
public class UnityEngine_UI_GridLayoutGroupWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.GridLayoutGroup), typeof(UnityEngine.UI.LayoutGroup), null);
		L.EndClass();
	}
}
