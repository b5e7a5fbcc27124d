namespace GameLogic
{
    /// <summary>
    /// The train a story has the player ride (Creature.EnableTrain puts its rider on it); Lua hands
    /// it to StorySystem.SetTrain.
    /// </summary>
    public class Train
    {
    }
}
