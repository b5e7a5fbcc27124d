namespace GameState
{
    /// <summary>
    /// A game mode, handed to the mode listeners when GameModeManager switches modes.
    /// </summary>
    public interface IGameMode
    {
        string ModeName { get; }
    }
}
