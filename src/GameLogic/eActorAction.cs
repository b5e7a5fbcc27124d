namespace GameLogic
{
    /// <summary>
    /// Behaviour ids an entity runs through a command (Command.RunBehavior). AC_RUN is the server
    /// move, the id Creature.ServerMove runs; 0 runs no behaviour, so a spawn command ends at once.
    /// </summary>
    public enum eActorAction
    {
        AC_SPAWN = 0,
        AC_RUN = 100,
    }
}
