namespace GameState
{
    /// <summary>
    /// The kind of slot a skill is used from.
    /// </summary>
    public enum SkillSlotType
    {
        eNone,
        eAttack,
        eSkill,
        eSpecial,
        eTeleport,
        eAwakeEnter,
    }
}
