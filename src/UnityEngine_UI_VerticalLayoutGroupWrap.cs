/// <summary>
/// Registers VerticalLayoutGroup with Lua under HorizontalOrVerticalLayoutGroup, adding no members.
/// </summary>
public class UnityEngine_UI_VerticalLayoutGroupWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.VerticalLayoutGroup), typeof(UnityEngine.UI.HorizontalOrVerticalLayoutGroup), null);
		L.EndClass();
	}
}
