namespace GameLogic
{
    /// <summary>
    /// The train a story has the player ride (Creature.EnableTrain marks a creature as on a train);
    /// Lua hands it to StorySystem.SetTrain.
    /// </summary>
    public class Train
    {
        /// <summary>Who rides it (StorySystem.SetTrain puts the main player on).</summary>
        public Creature Rider;
    }
}
