/// <summary>
/// Lua binding for GameLogic.CreatureBase: registers the type under MovableSceneObject, so Lua
/// reaches a creature's base members through the bindings below it.
/// </summary>
public class GameLogic_CreatureBaseWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(GameLogic.CreatureBase), typeof(GameLogic.MovableSceneObject), null);
		L.EndClass();
	}
}
