namespace GameState.Command
{
    /// <summary>
    /// The kind of a command, reported to the creature's move-command hooks and checked before a
    /// command is run.
    /// </summary>
    public enum eCommandType
    {
        eNone,
        eAnyCommand,
        eMoveCommand,
        eWalkCommand,
        eTeleportCommand,
        eSkillCommand,
        eDeadCommand,
        eCollectCommand,
    }
}
