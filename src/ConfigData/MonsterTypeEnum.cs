namespace ConfigData
{
    /// <summary>
    /// Monster rank (monstertype.type). Ranks from TYPE_BOSS up count as bosses.
    /// </summary>
    public enum MonsterTypeEnum
    {
        TYPE_COMMON = 0,
        TYPE_ELITE,
        TYPE_BOSS,
        TYPE_BIG_BOSS,
        TYPE_WORLD_BOSS,
        TYPE_GUARD_NPC,
    }
}
