public class GameLogic_MapObjectWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(GameLogic.MapObject), typeof(GameLogic.NPCBase), null);
		L.EndClass();
	}
}
