namespace AreaTriggers
{
    /// <summary>
    /// The scene's rectangles that raise scene events when entered.
    /// </summary>
    public class EventTrigger : TriggerRectSet
    {
    }
}
