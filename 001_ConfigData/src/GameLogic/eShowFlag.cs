namespace GameLogic
{
    /// <summary>
    /// How the main player shows; sent with the player's state changes. NORMAL is the usual show.
    /// </summary>
    [System.Flags]
    public enum eShowFlag
    {
        NORMAL = 1,
    }
}
