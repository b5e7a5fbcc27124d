namespace NetWorkUnit
{
    /// <summary>
    /// Attribute keys of a player character, as creature_attr and actor_attr number them.
    /// </summary>
    public enum actor_def
    {
        P_MP = 10,
        P_STATE = 47,
        P_WEAPON = 51,
        P_MOUNT = 52,
        P_HAIR_MODEL = 53,
        P_PK_MOD = 54,
        P_WING = 56,
        P_GEM = 57,
        P_GUILD_ID = 68,
        P_TEAM_ID = 69,
        P_SOCIAL = 70,
        P_DAZHAO = 74,
        P_ACTOR_STATE = 77,
        P_SOUL = 78,
        P_FIGHT_VALUE = 86,
        P_SHOW_INFO = 94,
        P_PK_VALUE = 100,
        P_ENERGY = 105,
        P_ENERGY_NEXT = 106,
    }
}
