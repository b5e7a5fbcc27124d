namespace ConfigData
{
    /// <summary>
    /// Behavior tree slot of an entity.
    /// </summary>
    public enum eEntityBehaviorFsmType
    {
        MAIN = 0,
    }
}
