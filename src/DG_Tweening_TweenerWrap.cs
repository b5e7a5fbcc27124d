/// <summary>
/// Registers Tweener with Lua as a Tween subclass with no members of its own.
/// </summary>
public class DG_Tweening_TweenerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(DG.Tweening.Tweener), typeof(DG.Tweening.Tween), null);
		L.EndClass();
	}
}
