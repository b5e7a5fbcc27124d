/// <summary>
/// Registers DOTweenAnimation with Lua as an ABSAnimationComponent subclass with no members of its
/// own.
/// </summary>
public class DG_Tweening_DOTweenAnimationWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(DG.Tweening.DOTweenAnimation), typeof(DG.Tweening.Core.ABSAnimationComponent), null);
		L.EndClass();
	}
}
