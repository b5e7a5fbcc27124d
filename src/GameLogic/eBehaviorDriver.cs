namespace GameLogic
{
    /// <summary>
    /// How many command layers an entity's behaviour driver sets up (Creature.InitialBehaviorTree):
    /// a player seen from here has the main layer and the move layer.
    /// </summary>
    public enum eBehaviorDriver
    {
        eBD_Player = 2,
    }
}
