/// <summary>
/// Declares EnhancedScroller to Lua as a MonoBehaviour, adding no members.
/// </summary>
public class EnhancedUI_EnhancedScroller_EnhancedScrollerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(EnhancedUI.EnhancedScroller.EnhancedScroller), typeof(UnityEngine.MonoBehaviour), null);
		L.EndClass();
	}
}
