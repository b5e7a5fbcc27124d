namespace GameState
{
    /// <summary>
    /// Indexes of a creature's abnormal-condition flags (Creature.mAbnormalConditions holds 18).
    /// </summary>
    public enum eAbnormalConditions
    {
        eDead = 0,
        eSlient = 1,
        eDizzy = 2,
        eFear = 3,
        eForbidMove = 4,
        eForbidJump = 5,
        eUnableSkill = 6,
        eKickable = 7,
        eStealth = 8,
        eRestats = 9,
        eTeleported = 10,
        eSkillNoCD = 12,
        eOnTrain = 14,
    }
}
