namespace GameState
{
    /// <summary>
    /// Events sent to the running main command.
    /// </summary>
    public enum eCommandEvent
    {
        eHitReact,
    }
}
