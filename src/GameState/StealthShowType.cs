namespace GameState
{
    /// <summary>
    /// How a stealthed creature is shown to the viewer; eOther is the default for creatures not of the viewer.
    /// </summary>
    public enum StealthShowType
    {
        eOther,
    }
}
