namespace GameLogic
{
    /// <summary>
    /// What AvoidObstacleHelper found on the way: a free way, a way around, or none.
    /// </summary>
    public enum AvoidResult
    {
        eFree,
        eAvoided,
        eBlocked,
    }
}
