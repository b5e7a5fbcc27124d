namespace GameState.Effect
{
    /// <summary>
    /// What a state effect's update asks of its manager.
    /// </summary>
    public enum StateUpdateFlag
    {
        eRunning,
        eFinish,
        eDeleteSelf,
    }
}
