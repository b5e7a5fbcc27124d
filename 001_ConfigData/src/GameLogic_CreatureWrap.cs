public class GameLogic_CreatureWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(GameLogic.Creature), typeof(GameLogic.CreatureBase), null);
		L.EndClass();
	}
}
