namespace GameState.Command
{
    /// <summary>
    /// A tag marking what a running command is for.
    /// </summary>
    public enum eCommandTag
    {
        eNone,
        eHitReact,
        eChargeSkill,
    }
}
