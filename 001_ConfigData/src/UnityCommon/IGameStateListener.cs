namespace UnityCommon
{
    /// <summary>
    /// Told when the game state is entered and left, and when the application quits.
    /// </summary>
    public interface IGameStateListener
    {
        void EnterGameState();
        void LeaveGameState();
        void QuitApplication();
    }
}
