/// <summary>
/// Registers ABSAnimationComponent with Lua as a MonoBehaviour subclass with no members of its own.
/// </summary>
public class DG_Tweening_Core_ABSAnimationComponentWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(DG.Tweening.Core.ABSAnimationComponent), typeof(UnityEngine.MonoBehaviour), null);
		L.EndClass();
	}
}
