namespace GameState.Command
{
    /// <summary>
    /// Messages a creature sends to its running commands (Creature.SendCommandMessage).
    /// </summary>
    public enum eCommandMessage
    {
    }
}
