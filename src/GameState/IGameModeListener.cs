namespace GameState
{
    /// <summary>
    /// A control told when the game mode changes: the mode left gets LeaveMode with the new mode,
    /// then EnterMode with the old one.
    /// </summary>
    public interface IGameModeListener
    {
        void EnterMode(IGameMode OldMode);
        void LeaveMode(IGameMode NewMode);
        bool IsDataReady();
    }
}
