namespace UnityCommon
{
    /// <summary>
    /// Told when the application starts up, when the game state is entered and left, and when
    /// the application quits.
    /// </summary>
    public interface IGameStateListener
    {
        void StartupApplication();
        void EnterGameState();
        void LeaveGameState();
        void QuitApplication();
    }
}
