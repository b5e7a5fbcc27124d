namespace GameState.Effect
{
    /// <summary>
    /// What a skill action's hit does to its target besides the hit effect (skillaction.hitact).
    /// </summary>
    public enum SkillHitAction
    {
        eFlash,
        ePunch,
    }
}
