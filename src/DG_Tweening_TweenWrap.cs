/// <summary>
/// Registers Tween with Lua as a plain class with no members of its own.
/// </summary>
public class DG_Tweening_TweenWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(DG.Tweening.Tween), typeof(System.Object), null);
		L.EndClass();
	}
}
