/// <summary>
/// Registers Gesture with Lua as a BaseFinger subclass with no members.
/// </summary>
public class HedgehogTeam_EasyTouch_GestureWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(HedgehogTeam.EasyTouch.Gesture), typeof(HedgehogTeam.EasyTouch.BaseFinger), null);
		L.EndClass();
	}
}
