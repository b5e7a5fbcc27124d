namespace AreaTriggers
{
    /// <summary>
    /// The scene's areas that give the ground an attribute (safe zone, PvP, …), in the scene config's order.
    /// </summary>
    public class AttributeArea : TriggerRectSet
    {
    }
}
