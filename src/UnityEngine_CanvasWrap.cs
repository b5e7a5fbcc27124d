/// <summary>
/// Registers Canvas for Lua as a Behaviour subclass, adding no members.
/// </summary>
public class UnityEngine_CanvasWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Canvas), typeof(UnityEngine.Behaviour), null);
		L.EndClass();
	}
}
