namespace AreaTriggers
{
    /// <summary>
    /// The scene's rectangles that block walking.
    /// </summary>
    public class ObstacleTrigger : TriggerRectSet
    {
    }
}
