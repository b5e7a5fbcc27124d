namespace GameLogic
{
    /// <summary>
    /// How the main player shows; sent with the player's state changes as the uint state bits.
    /// NORMAL is the usual show.
    /// </summary>
    [System.Flags]
    public enum eShowFlag : uint
    {
        NORMAL = 1,
    }
}
