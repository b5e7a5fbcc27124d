namespace GameState.AI
{
    /// <summary>
    /// A player's AI managers by index, in the order PlayerAvatar adds them (use-skill, normal
    /// attack, the state hook); eNone is no manager. eAILogic is also the number of command
    /// layers the player sets up.
    /// </summary>
    public enum AIManagerType
    {
        eNone = -1,
        eUseSkill = 0,
        eNormalAttack = 1,
        eAttack = 2,
        eAILogic = 3,
    }
}
