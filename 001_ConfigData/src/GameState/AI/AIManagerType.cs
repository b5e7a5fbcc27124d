namespace GameState.AI
{
    /// <summary>
    /// Indexes of a player's AI managers; eAILogic is also the number of command layers it sets up.
    /// </summary>
    public enum AIManagerType
    {
        eNone,
        eUseSkill,
        eAttack,
        eNormalAttack,
        eAILogic,
    }
}
