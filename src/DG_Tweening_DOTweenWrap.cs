/// <summary>
/// Registers DOTween with Lua as a plain class with no members.
/// </summary>
public class DG_Tweening_DOTweenWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(DG.Tweening.DOTween), typeof(System.Object), null);
		L.EndClass();
	}
}
