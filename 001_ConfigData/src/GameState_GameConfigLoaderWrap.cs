public class GameState_GameConfigLoaderWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(GameState.GameConfigLoader), typeof(System.Object), null);
		L.EndClass();
	}
}
