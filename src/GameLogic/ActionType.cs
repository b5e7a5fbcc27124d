namespace GameLogic
{
    /// <summary>
    /// Behaviour ids of the player's own commands. ACTION_RUN is the path walk, the id
    /// Creature.RunWalkCommand runs; ACTION_IDLE (0) runs no behaviour: the command only takes the
    /// main layer from the one running and ends.
    /// </summary>
    public enum ActionType
    {
        ACTION_IDLE = 0,
        ACTION_RUN = 105,
    }
}
