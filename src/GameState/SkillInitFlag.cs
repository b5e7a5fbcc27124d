namespace GameState
{
    /// <summary>
    /// How a net skill list is applied: as the first list or as a refresh of the one held.
    /// </summary>
    public enum SkillInitFlag
    {
        eInit,
        eRefresh,
    }
}
