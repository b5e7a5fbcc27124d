public class GameState_GameModeManagerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(GameState.GameModeManager), typeof(System.Object), null);
		L.EndClass();
	}
}
