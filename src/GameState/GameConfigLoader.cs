namespace GameState
{
    /// <summary>
    /// The game's config loader as Lua knows it (LuaBinder registers its wrap); no C# line calls
    /// a member of it.
    /// </summary>
    public class GameConfigLoader
    {
    }
}
