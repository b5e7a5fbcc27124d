/// <summary>
/// Registers EasyTouch with Lua as a class with no members.
/// </summary>
public class HedgehogTeam_EasyTouch_EasyTouchWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(HedgehogTeam.EasyTouch.EasyTouch), typeof(System.Object), null);
		L.EndClass();
	}
}
