namespace GameState.Command
{
    /// <summary>
    /// Command priorities: a running main command gives way only to one of at least its priority
    /// (Creature.CanOverrideCommand). eCP_2 is standing, eCP_8 death (Creature passes 8 itself).
    /// </summary>
    public enum eCommandPriority
    {
        eCP_1 = 1,
        eCP_2 = 2,
        eCP_7 = 7,
        eCP_8 = 8,
    }
}
