namespace GameState.Effect
{
    /// <summary>
    /// Where a skill action's effect is centred (skillaction.rangeCenter): on the caster, on the
    /// target, or on a ground position, the caster's or the target's.
    /// </summary>
    public enum eSkillRangeCenter
    {
        eSelf,
        eTarget,
        ePos,
        eSelfPos,
        eTargetPos,
    }
}
