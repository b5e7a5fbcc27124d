/// <summary>
/// Registers Rect for Lua under System.ValueType, adding no members.
/// </summary>
public class UnityEngine_RectWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Rect), typeof(System.ValueType), null);
		L.EndClass();
	}
}
