/// <summary>
/// Registers HorizontalLayoutGroup with Lua under HorizontalOrVerticalLayoutGroup, adding no
/// members of its own.
/// </summary>
public class UnityEngine_UI_HorizontalLayoutGroupWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.HorizontalLayoutGroup), typeof(UnityEngine.UI.HorizontalOrVerticalLayoutGroup), null);
		L.EndClass();
	}
}
