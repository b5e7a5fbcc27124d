namespace GameState.Command
{
    /// <summary>
    /// The state a command's update reports.
    /// </summary>
    public enum eCommandState
    {
        eRunning,
        eSuccess,
        eFail,
    }
}
