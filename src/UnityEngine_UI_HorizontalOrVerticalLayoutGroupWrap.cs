/// <summary>
/// Registers HorizontalOrVerticalLayoutGroup with Lua under LayoutGroup, adding no members of its
/// own.
/// </summary>
public class UnityEngine_UI_HorizontalOrVerticalLayoutGroupWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.HorizontalOrVerticalLayoutGroup), typeof(UnityEngine.UI.LayoutGroup), null);
		L.EndClass();
	}
}
