namespace GameState
{
    /// <summary>
    /// The outcome of a walk request.
    /// </summary>
    public enum eWalkCommandResult
    {
        eOK,
        eArrived,
        eBlockBySkill,
        eError,
    }
}
