/// <summary>
/// Registers Sprite for Lua as an Object subclass, adding no members.
/// </summary>
public class UnityEngine_SpriteWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Sprite), typeof(UnityEngine.Object), null);
		L.EndClass();
	}
}
