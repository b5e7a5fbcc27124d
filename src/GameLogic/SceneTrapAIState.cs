namespace GameLogic
{
    /// <summary>
    /// The state the server gives a scene trap (its entity_ai_state).
    /// </summary>
    public enum SceneTrapAIState
    {
        Spawn,
        Idle,
    }
}
