namespace GameLogic
{
    /// <summary>
    /// The projected shadow of the main player: none, hard-edged or soft.
    /// </summary>
    public enum ProjectorShadowType
    {
        eNone,
        eHard,
        eSoft,
    }
}
