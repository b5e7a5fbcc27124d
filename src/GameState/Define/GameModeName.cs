namespace GameState.Define
{
    /// <summary>
    /// The names of the game modes GameModeManager switches between.
    /// </summary>
    public enum GameModeName
    {
        arpg,
    }
}
