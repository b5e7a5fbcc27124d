namespace GameState
{
    /// <summary>
    /// Why an AI run was stopped; handed to Lua as the entity event's int parameter.
    /// </summary>
    public enum eAIStopReason
    {
    }
}
