/// <summary>
/// Registers BaseFinger with Lua as a class with no members.
/// </summary>
public class HedgehogTeam_EasyTouch_BaseFingerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(HedgehogTeam.EasyTouch.BaseFinger), typeof(System.Object), null);
		L.EndClass();
	}
}
