/// <summary>
/// Registers Sequence with Lua as a Tween subclass with no members of its own.
/// </summary>
public class DG_Tweening_SequenceWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(DG.Tweening.Sequence), typeof(DG.Tweening.Tween), null);
		L.EndClass();
	}
}
